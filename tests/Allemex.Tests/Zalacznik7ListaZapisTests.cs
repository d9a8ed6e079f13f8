/*
 * Adds an annex through its window with a number, a quantity and an actual shipment date, opens
 * the English preview and checks its text. It then saves and checks the list, whose first row must
 * show the new number without Odśwież being pressed.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The annex 7 list as a new user meets it: an annex stored in its window is listed at once, its form shows its quantity and date.</summary>
    public class Zalacznik7ListaZapisTests
    {
        [Fact]
        public void AnnexStoredInItsWindowIsListedWithoutOdswiezAndItsFormShowsQuantityAndDate()
        {
            NaSesji(sesja => OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
            {
                using (var lista = new Zalacznik7_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                    var okno = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "Z7/2";
                    okno.xModel.Ilosc = 250m;
                    okno.xModel.RzeczywistaDataPrzemieszczenia = new System.DateTime(2026, 3, 4);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuDrukuj_Podglad_EN").PerformClick();
                    // The preview is taken to be the last opened form, and its first text box
                    // holds the printout text.
                    var formularz = Application.OpenForms.Cast<Form>().Last();
                    string tekst = All(formularz).OfType<TextBox>().First().Text;
                    formularz.Close();
                    // The quantity is printed in N3 format, which is three decimals in the current
                    // culture, so the expectation is built the same way.
                    Assert.Contains("3. Actual quantity: " + 250m.ToString("N3"), tekst);
                    Assert.Contains("4. Actual date of shipment: " + new System.DateTime(2026, 3, 4).ToShortDateString(), tekst);
                    KontenerOknoTests.Obsluz(okno, "PrzyciskZapisz_Click");
                    // The row is read straight after Zapisz, with no refresh in between.
                    Assert.Equal("Z7/2", Field<GridView>(lista, "WidokListy").GetRowCellDisplayText(0, "Numer"));
                }
            })));
        }
    }
}
