/*
 * Opens the DPO window over a new document in a fresh unit of work with a signed-in user and
 * clicks the first entry of the preview menu. The captured preview text is then checked for the
 * document number, the target copy heading and the comment.
 */
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The DPO window (DPOOkno): its Drukuj button's Podgląd previews the document's target copy.</summary>
    public class DpoOknoWydrukTests
    {
        [Fact]
        public void PodgladOfTheTargetCopyPreviewsTheDocument()
        {
            // The preview text is kept here so that the assertions run after OnSta has returned.
            string podglad = null;
            OnSta(() =>
            {
                var uow = new UnitOfWork(NowaWarstwa());
                uow.User = new Allemex.Login.User(new Allemex.Dodatki.Uzytkownik(uow) { Nazwa = "jan" });
                var dokument = new DPO(uow) { Numer = "DPO/7/2026", Komentarz = "partia lodówek" };
                using (var okno = new DPOOkno { Sesja = uow, xModel = dokument })
                {
                    okno.Show();
                    Application.DoEvents();
                    var menu = Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuPodglad");
                    // The first link of MenuPodglad is the target copy the assertions look for.
                    podglad = FakturyAkcyzaTests.Podglad(() => menu.ItemLinks[0].Item.PerformClick());
                }
            });
            Assert.Contains("Dokument DPO DPO/7/2026", podglad);
            Assert.Contains("Egzemplarz docelowy", podglad);
            Assert.Contains("partia lodówek", podglad);
        }
    }
}
