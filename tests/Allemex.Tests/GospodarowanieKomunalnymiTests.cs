/*
 * Stores KPO card lines for one commune across several dates, some received and one passed on. It
 * then opens the municipal waste management report for the second quarter of 2026 and checks the
 * rows its pivot grid receives.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Municipal waste management report: what it sums from the KPO card lines.</summary>
    public class GospodarowanieKomunalnymiTests
    {
        [Fact]
        public void MunicipalWasteOfTheQuarterPickedIsSummedPerCommuneAndCodeReceivedApartFromPassedOn()
        {
            NaSesji(sesja =>
            {
                var przyjecie = new xKPO(sesja) { Rodzaj = xKPO.RodzajDokumnetu_Przyjecie };
                // The passed-on card names the installation; its line gets process R12, while
                // received lines get none.
                var przekazanie = new xKPO(sesja) { Rodzaj = xKPO.RodzajDokumnetu_0_Przetworzone, Instalacja_NazwaPelna = "Sortownia" };
                foreach (var (karta, kod, masa, data) in new[] { (przyjecie, "20 03 01", 1500m, new DateTime(2026, 5, 9)), (przyjecie, "20 03 01", 500m, new DateTime(2026, 6, 2)),
                    (przyjecie, "17 04 05", 900m, new DateTime(2026, 5, 9)), (przekazanie, "20 03 01", 800m, new DateTime(2026, 5, 20)), (przyjecie, "20 03 01", 700m, new DateTime(2026, 7, 1)) })
                    new xKPO_Odpady(sesja) { Dokument = karta, KodOdpadu = kod, MasaOdpadow = masa, Data = data, Miejsce_Gmina = "Kornik", Proces = karta == przekazanie ? "R12" : null }.Save();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_GospodarowanieKomunalnymi>())
                    {
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "WyborRoku").EditValue = 2026;
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "WyborKwartalu").EditValue = "II kwartał";
                        // Picking the year and the quarter sets DataDo to the quarter's end, 30
                        // June.
                        Assert.Equal(new DateTime(2026, 6, 30), Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue);
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                        // Each row object is read by property name through reflection, and its
                        // values are joined with |.
                        var wiersze = ((System.Collections.IEnumerable)Field<DevExpress.XtraPivotGrid.PivotGridControl>(okno, "Lista").DataSource).Cast<object>()
                            .Select(w => string.Join("|", new[] { "Gmina", "KodOdpadu", "Instalacja", "SposobZagospodarowania", "IloscPrzyjeta_Mg", "IloscPrzekazana_Mg" }.Select(p => w.GetType().GetProperty(p).GetValue(w))));
                        // Received 20 03 01 in the quarter totals 1500 + 500 = 2000, shown as 2
                        // Mg; the 700 of 1 July falls outside the quarter. The 800 passed on gives
                        // 0.8 Mg in its own row with Sortownia and R12. The 17 04 05 line appears
                        // in no row.
                        Assert.Equal(new[] { "Kornik|20 03 01|||2|0", "Kornik|20 03 01|Sortownia|R12|0|0.8" }, wiersze);
                    }
                });
            });
        }
    }
}
