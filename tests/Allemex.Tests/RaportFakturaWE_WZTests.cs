/*
 * Checks that the sales-value report sums WZ waste lines and Faktura WE lines by goods within a
 * date range. Three WZ lines across two documents (March and April) and one Faktura WE line
 * (March) are built in a second Session and saved. The report window is given a March range and
 * refreshed. Each grid row is flattened into a space-separated string with invariant-culture
 * numbers and compared with the expected rows.
 */
using System;
using System.Linq;
using Allemex.Raporty;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The report tree's Raport_FakturaWE_WZ_WartoscSprzedazy: Odśwież sums the period's WZ waste and Faktura WE lines by goods.</summary>
    public class RaportFakturaWE_WZTests : KeepsXpoDefaults
    {
        [Fact]
        public void RefreshSumsThePeriodsWzAndFakturaWeLinesByGoods()
        {
            NaSesji(sesja =>
            {
                var inna = new Session(sesja.DataLayer);
                var wz = new Allemex.Odpady.xWZOdpady(inna) { Numer = "WZ/1", DataWystawienia = new DateTime(2025, 3, 5) };
                var pozniej = new Allemex.Odpady.xWZOdpady(inna) { Numer = "WZ/2", DataWystawienia = new DateTime(2025, 4, 5) };
                // Two lines on WZ/1 in March and one on WZ/2 in April; only the March lines fall
                // in the period, so Złom adds up to 100 + 50 = 150 in quantity and net value, and
                // the April 7 is left out.
                foreach (var (dokument, ilosc, netto) in new[] { (wz, 100m, 100m), (wz, 50m, 50m), (pozniej, 7m, 7m) })
                    new Allemex.Odpady.xWZOdpadyPozycja(inna) { Dokument = dokument, NazwaTowaru = "Złom", KodOdpadu = "17 04 05", Jednostka = "kg", IloscTowaru = ilosc, WartoscNetto = netto, WartoscStawkiVAT = 23m, KosztMagazynowy = 10m }.Save();
                var we = new Allemex.Faktury.FakturaWE(inna) { Numer = "WE/1", DataWystawienia = new DateTime(2025, 3, 9) };
                new Allemex.Faktury.FakturaWE_Pozycja(inna) { Dokument = we, Nazwa = "Aluminium", Jednostka = "kg", Ilosc = 5m, WartoscNetto = 40m, WartoscBrutto = 40m }.Save();
                wz.Save(); pozniej.Save(); we.Save();
                OnSta(() =>
                {
                    using (var raport = new Raport_FakturaWE_WZ_WartoscSprzedazy())
                    {
                        raport.Show();
                        // The range is March 2025, which takes WZ/1 (5 March) and WE/1 (9 March)
                        // but not WZ/2 (5 April).
                        Field<DevExpress.XtraBars.BarEditItem>(raport, "DataOd").EditValue = new DateTime(2025, 3, 1);
                        Field<DevExpress.XtraBars.BarEditItem>(raport, "DataDo").EditValue = new DateTime(2025, 3, 31);
                        Obsluz(raport, "PrzyciskOdswiez_ItemClick");
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListy");
                        // Expected Złom: 150 net, 150 × 1.23 = 184.5 gross (matching the 23 rate),
                        // and cost 10 + 10 = 20 from its two March lines; Aluminium: 5 kg, 40 net,
                        // 40 gross and no cost, so 0. The invariant culture makes decimals print
                        // with a dot.
                        Assert.Equal(new[] { "Złom 150 150 184.5 20", "Aluminium 5 40 40 0" }, Enumerable.Range(0, widok.RowCount)
                            .Select(i => string.Join(" ", new[] { "NazwaTowaru", "Ilosc", "WartoscNetto", "WartoscBrutto", "KosztMagazynowy" }.Select(p => Convert.ToString(widok.GetRowCellValue(i, p), System.Globalization.CultureInfo.InvariantCulture)))).ToArray());
                    }
                });
            });
        }
    }
}
