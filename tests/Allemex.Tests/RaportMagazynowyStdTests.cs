/*
 * Checks the warehouse report over stored stock records. Each test commits its records through a
 * UnitOfWork on the default data layer, opens the window, sets dates and presses Utwórz raport. It
 * then reads one row from the equipment or the waste grid. The waste tests store their records
 * under the active warehouse from SpisMagazynu and leave DataDo unset, so only records before
 * DataOd count, toward the opening stock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using Allemex.Raporty;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The warehouse report (RaportMagazynowyStd_Okno) over the stored stock records.</summary>
    public class RaportMagazynowyStdTests
    {
        [Fact]
        public void EquipmentTabListsThePeriodsReceiptsWithTheirKind()
        {
            using (var uow = new UnitOfWork())
            {
                // The kind RMS 01 carries the group name that the report row is expected to show.
                new RodzajeSprzetu(uow) { NumerRodzaju = "RMS 01", NazwaGrupy = "Grupa RMS", NazwaRodzaju = "Lodówka RMS" };
                // 3 szt at 2 net on 5 March, inside the March range.
                new MagazynSprzet_Przyjecie(uow) { IdMagazynu = 7701, NumerRodzaju = "RMS 01", NazwaRodzaju = "Lodówka RMS", Masa = 3, CenaNetto = 2, Jednostka = "szt", DataPrzyjecia = new DateTime(2026, 3, 5) };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var okno = new RaportMagazynowyStd_Okno())
                {
                    okno.Show();
                    System.Windows.Forms.Application.DoEvents();
                    // The warehouse choice starts at all warehouses, so a receipt under IdMagazynu
                    // 7701 is included without selecting it.
                    Assert.Equal("Wszystkie magazyny", Field<DevExpress.XtraBars.BarEditItem>(okno, "cmbMagazyn").EditValue);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
                    // The equipment tab is selected before the report is created, and its rows are
                    // read from ListaSprzet.
                    Field<DevExpress.XtraLayout.TabbedControlGroup>(okno, "tabbedControlGroup1").SelectedTabPage = Field<DevExpress.XtraLayout.LayoutControlGroup>(okno, "ZakladkaSprzet");
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UtworzRaport").PerformClick();

                    var wiersz = ((List<RMStdSprzet>)Field<DevExpress.XtraGrid.GridControl>(okno, "ListaSprzet").DataSource).Single(s => s.Nazwa == "Lodówka RMS");
                    Assert.Equal("Grupa RMS", wiersz.NazwaGrupy);
                    Assert.Equal(3, wiersz.Przyjeto);
                    // The receipt value is 3 × 2 = 6.
                    Assert.Equal(6, wiersz.WartoscPrzyjecia);
                }
            });
        }

        [Fact]
        public void WasteTabListsTheOpeningStockOfTheActiveWarehouse()
        {
            using (var uow = new UnitOfWork())
            {
                // 10 kg received on 1 February under the active warehouse, and 4 kg issued from it
                // on 10 February.
                var p = new MagazynOdpady_Przyjecie(uow) { IdMagazynu = new SpisMagazynu().IDM_Aktywnego, KodOdpadu = "77 01 01", NazwaTowaru = "Złom RMS", Masa = 10, Jednostka = "kg", DataPrzyjecia = new DateTime(2026, 2, 1) };
                new MagazynOdpady_Wydanie(uow) { IdMagazynu = p.IdMagazynu, MagazynOdpady_Przyjecie = p, WydanaMasa = 4, DataWydania = new DateTime(2026, 2, 10) };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var okno = new RaportMagazynowyStd_Okno())
                {
                    okno.Show();
                    // Only DataOd is set, to 1 March; both February movements come before it, so
                    // the opening stock is 10 − 4 = 6.
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UtworzRaport").PerformClick();

                    var wiersz = ((List<RMStdPozycja>)Field<DevExpress.XtraGrid.GridControl>(okno, "ListaOdpady").DataSource).Single(o => o.KodOdpadu == "77 01 01");
                    Assert.Equal(6, wiersz.StanPoczatkowy);
                }
            });
        }

        [Fact]
        public void WasteTabSumsTheOpeningStockOfTwoReceiptsOfTheSameWaste()
        {
            using (var uow = new UnitOfWork())
            {
                int magazyn = new SpisMagazynu().IDM_Aktywnego;
                // Two receipts of the same code, 10 kg and 5 kg, before March and with no issues.
                new MagazynOdpady_Przyjecie(uow) { IdMagazynu = magazyn, KodOdpadu = "77 01 02", NazwaTowaru = "Złom RMS 2", Masa = 10, Jednostka = "kg", DataPrzyjecia = new DateTime(2026, 2, 1) };
                new MagazynOdpady_Przyjecie(uow) { IdMagazynu = magazyn, KodOdpadu = "77 01 02", NazwaTowaru = "Złom RMS 2", Masa = 5, Jednostka = "kg", DataPrzyjecia = new DateTime(2026, 2, 5) };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var okno = new RaportMagazynowyStd_Okno())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UtworzRaport").PerformClick();

                    // Single requires the two receipts to share one row, and its opening stock is
                    // 10 + 5 = 15.
                    var wiersz = ((List<RMStdPozycja>)Field<DevExpress.XtraGrid.GridControl>(okno, "ListaOdpady").DataSource).Single(o => o.KodOdpadu == "77 01 02");
                    Assert.Equal(15, wiersz.StanPoczatkowy);
                }
            });
        }
    }
}
