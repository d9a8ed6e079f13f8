/*
 * Checks that the price-level warehouse report values a WZ issue at the price of the receipt it
 * drew stock from. A PZ receives 1200 kg at 0.8 into one warehouse and is written to stock. A WZ
 * then issues 200 kg of the same goods with its own prices set to 2 and is written to stock. The
 * report is opened from the report tree and refreshed, and the rows for the goods are summed.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The price-level warehouse report from the tree: a WZ line's issue stands at the
    /// price of the receipt its stock issue took, not at the source price typed on the line.
    /// </summary>
    public class RaportMagazynowyCenaTests : KeepsXpoDefaults
    {
        [Fact]
        public void WzIssueTakesTheReceiptsPriceLevel()
        {
            NaSesji(sesja =>
            {
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac M" };
                plac.Save();
                var pz = new xPZOdpady(sesja) { Numer = "1", DataWystawienia = DateTime.Today, Magazyn = plac };
                // 1200 kg received at 0.8.
                new xPZOdpadyPozycja(sesja) { Dokument = pz, NazwaTowaru = "Złom M", KodOdpadu = "17 04 05", Jednostka = "kg", IloscTowaru = 1200, CenaNetto = 0.8m };
                pz.Save();
                pz.Pozycje.Single().Save();
                // The receipt is written to stock before the WZ is created, so the later issue has
                // stock to take from.
                pz.ZapiszMagazyn();
                var wz = new xWZOdpady(sesja) { Numer = "WZ/M", DataWystawienia = DateTime.Today, Magazyn = plac };
                // 200 kg issued with CenaNetto and CenaZrodlowa both 2; the report must still show
                // 0.8.
                new xWZOdpadyPozycja(sesja) { Dokument = wz, NazwaTowaru = "Złom M", KodOdpadu = "17 04 05", Jednostka = "kg", IloscTowaru = 200, CenaNetto = 2, CenaZrodlowa = 2 };
                wz.Save();
                wz.Pozycje.Single().Save();
                wz.ZapiszMagazyn();
                sesja.Save(new object[] { pz, wz });
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.RaportMagazynowyCena_Okno>())
                    {
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        var lista = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        var wiersze = Enumerable.Range(0, lista.RowCount).Select(lista.GetRow).Cast<Allemex.Raporty.PozycjaRaportuCena>().Where(p => p.NazwaTowaru == "Złom M").ToList();
                        // Every row for Złom M carries the receipt price of 0.8, and none carries
                        // 2.
                        Assert.Equal(new[] { 0.8m }, wiersze.Select(p => p.CenaPrzyjecia).Distinct());
                        // The totals are 1200 received, 200 issued and 1200 − 200 = 1000 in stock.
                        Assert.Equal((1200m, 200m, 1000m), (wiersze.Sum(p => p.Przyjeto), wiersze.Sum(p => p.Wydano), wiersze.Sum(p => p.Stan)));
                    }
                });
            });
        }
    }
}
