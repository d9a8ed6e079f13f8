/*
 * Opens the annex 7 list, adds one annex and cancels it, then adds a second and saves it. It then
 * checks that the database holds only the saved annex's code. On each pass the loop clicks Dodaj,
 * takes the newest open Zalacznik7_Okno and sets its waste code before pressing Zapisz or Anuluj.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Annex 7 window's Anuluj: the annex left unsaved is not stored by the next annex's Zapisz.</summary>
    public class Zalacznik7AnulujTests
    {
        [Fact]
        public void AnnexCancelledIsNotStoredWhenTheNextIsSaved()
        {
            NaSesji(sesja => OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
            {
                using (var lista = new Zalacznik7_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    // The cancelled pass must come first, because the point is that its unsaved
                    // annex does not ride along when the next window's Zapisz commits.
                    foreach (var (kod, zapisz) in new[] { ("16 01 17", false), ("17 04 05", true) })
                    {
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                        var okno = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                        okno.xModel.KodOdpadu_Krajowy = kod;
                        if (zapisz) KontenerOknoTests.Obsluz(okno, "PrzyciskZapisz_Click");
                        else Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskAnuluj").PerformClick();
                        Application.DoEvents();
                    }
                }
                Assert.Equal(new[] { "17 04 05" }, new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).Select(z => z.KodOdpadu_Krajowy).ToArray());
            })));
        }
    }
}
