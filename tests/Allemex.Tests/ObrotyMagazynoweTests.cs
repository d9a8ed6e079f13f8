/*
 * Saves one waste intake and one issue of the same scrap. It then opens the warehouse turnover
 * report from the report tree, refreshes it and checks the closing quantity and value of the first
 * row.
 */
using System;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Waste warehouse turnover tried as a new user: a WZ issue lowers the closing
    /// stock value by its warehouse cost, not by its sale value.
    /// </summary>
    public class ObrotyMagazynoweTests
    {
        [Fact]
        public void WarehouseTurnoverTakesAnIssueOffTheClosingValueAtItsWarehouseCost()
        {
            NaSesji(sesja =>
            {
                var pz = new Allemex.Odpady.xPZOdpady(sesja) { DataWystawienia = DateTime.Today };
                pz.Pozycje.Add(new Allemex.Odpady.xPZOdpadyPozycja(sesja) { NazwaTowaru = "Złom", KodOdpadu = "17 04 05", Jednostka = "kg", IloscTowaru = 1200m, WartoscNetto = 960m });
                pz.Save();
                var wz = new Allemex.Odpady.xWZOdpady(sesja) { DataWystawienia = DateTime.Today };
                // The sale value of 960 equals the intake's whole value, so taking it off would
                // leave a closing value of 0. The warehouse cost of 640 is what has to come off.
                wz.Pozycje.Add(new Allemex.Odpady.xWZOdpadyPozycja(sesja) { NazwaTowaru = "Złom", KodOdpadu = "17 04 05", Jednostka = "kg", IloscTowaru = 800m, WartoscNetto = 960m, KosztMagazynowy = 640m });
                wz.Save();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Odpady.Raporty.Raporty_Odpady_ObrotyMagazynowe>())
                    {
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // 1200 − 800 = 400 kg remain, worth 960 − 640 = 320.
                        Assert.Equal((400m, 320m), ((decimal)widok.GetRowCellValue(0, "IloscKoncowa"), (decimal)widok.GetRowCellValue(0, "WartoscKoncowa")));
                    }
                });
            });
        }
    }
}
