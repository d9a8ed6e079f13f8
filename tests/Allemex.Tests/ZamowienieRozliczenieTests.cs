/*
 * Stores two orders with one waste line each, opens the orders list, focuses whichever row was not
 * focused at the start and presses Zrealizuj. The settlement form it opens must be titled with the
 * focused order's number and show the expected columns. It must also list that order's waste line,
 * which shows the button acts on the clicked order.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The orders list: its buttons act on the order clicked, and Zrealizuj shows that order's lines.</summary>
    public class ZamowienieRozliczenieTests : KeepsXpoDefaults
    {
        [Fact]
        public void ZrealizujShowsTheLinesOfTheOrderFocusedAfterTheRefresh()
        {
            NaSesji(sesja => OnSta(() =>
            {
                foreach (var (numer, towar) in new[] { ("ZAM/0001/2026", "Złom stalowy"), ("ZAM/0002/2026", "Aluminium") })
                {
                    var zamowienie = new Zamowienie(sesja) { Numer = numer };
                    new Zamowienie_Odpad(sesja) { Dokument = zamowienie, NazwaTowaru = towar, KodOdpadu = "170405", Jednostka = "kg", Ilosc = 500 };
                    zamowienie.Save();
                }
                using (var lista = new Zamowienie_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    var widok = Field<GridView>(lista, "WidokListy");
                    // Switching between rows 0 and 1 means the order focused at the start cannot
                    // pass the check by chance.
                    widok.FocusedRowHandle = widok.FocusedRowHandle == 0 ? 1 : 0;
                    var klikniete = (Zamowienie)widok.GetFocusedRow();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Zrealizuj").PerformClick();
                    // The form is found among the open forms by its title prefix, and Single also
                    // fails the test if two were opened.
                    using (var rozliczenie = Application.OpenForms.Cast<Form>().Single(f => f.Text.StartsWith("Rozliczenie zamówienia")))
                    {
                        Assert.Equal("Rozliczenie zamówienia " + klikniete.Numer, rozliczenie.Text);
                        // This is the form's only grid, and its main view is the line list.
                        var pozycje = (GridView)All(rozliczenie).OfType<GridControl>().Single().MainView;
                        Assert.Equal(new[] { "Nazwa towaru", "Kod odpadu", "Jednostka", "Ilość", "Ilość zrealizowana [kg]" }, pozycje.VisibleColumns.Select(c => c.Caption));
                        Assert.Equal(klikniete.Odpady.Single().NazwaTowaru, pozycje.GetRowCellValue(0, "NazwaTowaru"));
                    }
                }
            }));
        }
    }
}
