/*
 * Checks that the waste tab of the warehouse report lists the period's receipts and issues, not
 * only the opening stock. One receipt and one issue in April are committed to the default data
 * layer. The window is given an April range and told to create the report. The row for the waste
 * code is then read from the waste grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Raporty;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Warehouse report tried as a new user: the waste tab lists the period's receipts
    /// and issues of the stock, not only the opening stock.
    /// </summary>
    public class RaportMagazynowyStdPrzychodyRozchodyTests
    {
        [Fact]
        public void WasteTabListsThePeriodsReceiptsAndIssues()
        {
            // A UnitOfWork made without arguments uses XPO's default data layer, and it is
            // committed before the window opens.
            using (var uow = new UnitOfWork())
            {
                // 700 kg received at 0.8 on 5 April; 200 kg of it issued on 9 April, both inside
                // the range.
                var p = new MagazynOdpady_Przyjecie(uow) { IdMagazynu = 7702, KodOdpadu = "77 02 02", NazwaTowaru = "Złom 48h", Masa = 700, CenaNetto = 0.8m, Jednostka = "kg", DataPrzyjecia = new DateTime(2026, 4, 5) };
                new MagazynOdpady_Wydanie(uow) { IdMagazynu = 7702, MagazynOdpady_Przyjecie = p, WydanaMasa = 200, DataWydania = new DateTime(2026, 4, 9) };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var okno = new RaportMagazynowyStd_Okno())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 4, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 4, 30);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UtworzRaport").PerformClick();

                    var wiersz = ((List<RMStdPozycja>)Field<DevExpress.XtraGrid.GridControl>(okno, "ListaOdpady").DataSource).Single(o => o.KodOdpadu == "77 02 02");
                    // The receipt value is 700 × 0.8 = 560.
                    Assert.Equal((700m, 560m, 200m), (wiersz.Przyjeto, wiersz.WartoscPrzyjecia, wiersz.Wydano));
                }
            });
        }
    }
}
