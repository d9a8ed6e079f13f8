/*
 * Checks that the operations window opened from the waste warehouse view without prices lists only
 * the issues of the focused goods. Two goods share one warehouse, each with a receipt of 100 and
 * an issue of 30. The test fills the stock grid, focuses "Złom", opens the operations window and
 * reads the issues bound to its grid.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The waste warehouse view's (bez cen) Operacje magazynowe, as a new user reaches it.</summary>
    public class OperacjeMagazynoweTests : KeepsXpoDefaults
    {
        [Fact]
        public void OperacjeMagazynoweListsTheIssuesOfTheFocusedWasteOnly()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // UtworzDomyslne creates the default warehouse; Single then requires exactly one
                // warehouse in this fresh session.
                Allemex.Odpady.Magazyn.UtworzDomyslne();
                var magazyn = new XPCollection<Allemex.Odpady.Magazyn>(sesja).Single();
                // Both goods sit in the same warehouse, so filtering by warehouse alone would
                // return both issues; only the focused goods can tell them apart.
                foreach (var (nazwa, magazynId) in new[] { ("Złom", magazyn.Id), ("Tektura", magazyn.Id) })
                {
                    var przyjecie = new MagazynOdpady_Przyjecie(sesja) { IdMagazynu = magazynId, NazwaTowaru = nazwa, KodOdpadu = "170405", Masa = 100, Jednostka = "kg" };
                    przyjecie.Save();
                    new MagazynOdpady_Wydanie(sesja) { MagazynOdpady_Przyjecie = przyjecie, IdMagazynu = magazynId, WydanaMasa = 30 }.Save();
                }
                using (var okno = new WidokMagazynuBezCen_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    // The stock grid is empty until "Pokaż stan" is clicked.
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskPokazStan").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListyTowarow");
                    // The row is chosen by goods name because the grid's row order is not fixed by
                    // this test.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((StanMagazynuOdpady_ViewModel)widok.GetRow(i)).NazwaTowaru == "Złom");
                    KontenerOknoTests.Obsluz(okno, "PrzyciskPokazOperacjeMagazynowe_Odpady_Click");
                    // The operations window is taken as the last open form of its type.
                    using (var operacje = Application.OpenForms.OfType<WidokOperacjiMagazynowych_Odpady_Okno>().Last())
                    {
                        // The issues are read from the grid's DataSource, not from the cells the
                        // grid displays.
                        var wydania = ((System.Collections.IEnumerable)operacje.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource).Cast<MagazynOdpady_Wydanie>().ToList();
                        Assert.Equal(new[] { ("Złom", magazyn.Id) }, wydania.Select(w => (w.MagazynOdpady_Przyjecie.NazwaTowaru, w.IdMagazynu)));
                    }
                }
            }));
        }
    }
}
