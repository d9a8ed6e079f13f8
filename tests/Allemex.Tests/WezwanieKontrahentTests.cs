/*
 * Checks the payment demand window's contractor box against two saved contractors. They are
 * committed through one unit of work and loaded through another. That second unit of work also
 * backs the window and its model, so a pick made in the box lands on the model the test reads.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Dodatki.Interfejs;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>Payment demand window: its contractor box lists the contractors, shows the letter's and takes a pick.</summary>
    public class WezwanieKontrahentTests
    {
        [Fact]
        public void ContractorBoxShowsTheLettersContractorAndTakesAPick()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var zapis = new UnitOfWork(sesja.DataLayer);
                new Allemex.Kontrahenci.xKontrahent(zapis) { Nazwa = "Firma Alfa" };
                new Allemex.Kontrahenci.xKontrahent(zapis) { Nazwa = "Jan Kowalski" };
                zapis.CommitChanges();
                var uow = new UnitOfWork(sesja.DataLayer);
                // Ordered by name, index 0 is Firma Alfa and index 1 is Jan Kowalski.
                var kontrahenci = new XPCollection<Allemex.Kontrahenci.xKontrahent>(uow).OrderBy(k => k.Nazwa).ToList();
                using (var okno = new Allemex.Odpady.WezwanieDoZaplaty_Okno { Sesja = uow, xModel = new Allemex.Odpady.WezwanieDoZaplaty(uow) { Kontrahent = kontrahenci[0] } })
                {
                    okno.Show();
                    Application.DoEvents();
                    var pole = Field<dsSearchLookUpEdit>(okno, "cmbKontrahent");
                    Assert.Equal("Firma Alfa", pole.Text);
                    // The box takes the contractor's Id as its value. Setting it changes the
                    // model's Kontrahent and the info text.
                    pole.EditValue = kontrahenci[1].Id;
                    Assert.Equal("Jan Kowalski", okno.xModel.Kontrahent.Nazwa);
                    Assert.Contains("Jan Kowalski", Field<DevExpress.XtraRichEdit.RichEditControl>(okno, "KontrahentInfo").Text);
                }
            }));
        }
    }
}
