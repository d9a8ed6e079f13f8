/*
 * Drives the report and statement windows against records saved inside each test and checks the
 * totals that their grids show. Most tests save documents through the session that NaSesji hands
 * in, then open a report inside OnSta. They reach its refresh button and grid view by name through
 * Field, and read the rows. One test captures a print preview from a modal window, and another
 * builds a window without running its constructor. The expected numbers are sums of the saved
 * lines, so each test's data decides which rows are merged and which are filtered out.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Raporty;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Reports and statements computed from the records: the levels panel, the report generator.
    /// </summary>
    public class RaportyZDanychTests
    {
        [Fact]
        public void LevelsPanelShowsTheRequiredLevelsOfTheChosenYear()
        {
            OnSta(() =>
            {
                // GetUninitializedObject skips the constructor, so no designer setup runs and
                // every field starts at its default. Only the three fields that the refresh
                // handler reads are then set by reflection.
                var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                var rok = new DevExpress.XtraEditors.SpinEdit();
                var odzysk = new DevExpress.XtraEditors.LabelControl();
                var recykling = new DevExpress.XtraEditors.LabelControl();
                foreach (var pole in new (string, object)[] { ("RokEwidencji", rok), ("Odzysk_Info", odzysk), ("Recykling_Info", recykling) })
                    typeof(StacjaDemontazu.OknoGlowne).GetField(pole.Item1, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(glowne, pole.Item2);
                // The handler is private and takes a sender and event args. It is invoked with
                // null for both, so the labels depend only on the year set on the spin editor.
                var odswiez = typeof(StacjaDemontazu.OknoGlowne).GetMethod("PoziomyOdzysku_Odswiez_OpenLink", BindingFlags.Instance | BindingFlags.NonPublic);
                rok.EditValue = 2014;
                odswiez.Invoke(glowne, new object[] { null, null });
                Assert.Equal(("Odzysk: 85 %", "Recykling: 80 %"), (odzysk.Text, recykling.Text));
                // Calling the handler again on the same object shows that both labels are
                // rewritten on each refresh. The later year must give higher levels, 95 and 85
                // against 85 and 80.
                rok.EditValue = 2024;
                odswiez.Invoke(glowne, new object[] { null, null });
                Assert.Equal(("Odzysk: 95 %", "Recykling: 85 %"), (odzysk.Text, recykling.Text));
            });
        }

        [Fact]
        public void ReportGeneratorStampsANewDefinitionAndItsQueryFailsAsWithoutTheServer()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var definicja = new Allemex.Dodatki.Raporty.DefinicjaRaportu(sesja) { Nazwa = "Przyjęcia", Zapytanie = "SELECT * FROM Odpady_PZ" };
                definicja.Save();
                // Save must stamp both dates. Only the date part is compared, so the time of day
                // of the save does not matter.
                Assert.Equal(DateTime.Today, definicja.DataUtworzenia.Date);
                Assert.Equal(DateTime.Today, definicja.DataModyfikacji.Date);
                using (var lista = new Allemex.Dodatki.Raporty.DefinicjaRaportu_Lista())
                {
                    lista.Show();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    // Single picks the grid row whose object carries the saved Id, and it throws
                    // if that row appears zero times or more than once. This makes the focus land
                    // on the new definition.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((Allemex.Dodatki.Raporty.DefinicjaRaportu)widok.GetRow(i)).Id == definicja.Id);
                    // Both generate commands, pivot and grid, must fail in the same way, with the
                    // database exception coming out of PerformClick.
                    foreach (var generuj in new[] { "MenuGenerujRaport_Pivot", "MenuGenerujRaport_Grid" })
                        Assert.Throws<DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException>(() => Field<DevExpress.XtraBars.BarButtonItem>(lista, generuj).PerformClick());
                }
            }));
        }

        [Fact]
        public void ReceiptsAreSummedByClientItemAndPriceAndListedForTheirContractor()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var klient = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Metal-Skup" };
                klient.Save();
                var pz = new Allemex.Odpady.xPZOdpady(sesja) { Kontrahent = klient, DataWystawienia = DateTime.Today, Numer = "001/PZ" };
                // Both lines share the item name, waste code and client, so the reports must merge
                // them: 1500 + 500 = 2000 in quantity and 1200 + 400 = 1600 in value.
                foreach (var (ilosc, wartosc) in new[] { (1500m, 1200m), (500m, 400m) })
                    pz.Pozycje.Add(new Allemex.Odpady.xPZOdpadyPozycja(sesja) { NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", IloscTowaru = ilosc, WartoscNetto = wartosc });
                pz.Save();
                using (var raport = new Allemex.Odpady.Raporty.Raporty_PZOdpady_Pozycje())
                {
                    raport.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(raport, "PrzyciskOdswiez").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListy");
                    // A single row proves the two lines were grouped. Its client cell holds the
                    // contractor's name, not its id.
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal((2000m, 1600m, "Metal-Skup"), ((decimal)widok.GetRowCellValue(0, "IloscTowaru"), (decimal)widok.GetRowCellValue(0, "WartoscNetto"), (string)widok.GetRowCellValue(0, "Kontrahent")));
                }
                using (var raport = new Allemex.Odpady.Raporty.Raporty_PZOdpady_Pozycje_Ceny())
                {
                    raport.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(raport, "Przycisk_Odswiez").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListy");
                    // The price report also merges the two lines into one row worth 1600.
                    Assert.Equal((1, 1600m), (widok.RowCount, (decimal)widok.GetRowCellValue(0, "WartoscNetto")));
                }
                using (var raport = new Raport_DokumentyDlaKontrahenta())
                {
                    raport.Show();
                    // Only the contractor's id is set on the search editor; no refresh button is
                    // clicked before the lists are read.
                    Field<DevExpress.XtraBars.BarEditItem>(raport, "KontrahentSzukaj").EditValue = klient.Id;
                    Assert.Equal("001/PZ", Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListyPZ").GetRowCellValue(0, "Numer"));
                    // The FPOM list stays empty because no document of that kind was saved for
                    // this contractor.
                    Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListyFPOM").RowCount);
                }
            }));
        }

        [Fact]
        public void ExciseDeliveriesAreSummedPerProductOfThePeriod()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var dostawa = new Allemex.Akcyza.DokumentDostawy(sesja) { DataWystawienia = DateTime.Today };
                foreach (var ilosc in new[] { 100m, 250m })
                    dostawa.Pozycje.Add(new Allemex.Akcyza.DokumentDostawy_Pozycja(sesja) { NazwaWyrobu = "Olej opałowy", Jednostka = "l", KodCN = "2710 19 43", Ilosc = ilosc, WartoscZAkcyza = ilosc * 5m, WartoscbezAkcyzy = ilosc * 4m });
                dostawa.Save();
                using (var raport = new Allemex.Odpady.Akcyza.Raporty.Raport_DowodDostawy_Sprzedaz())
                {
                    raport.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(raport, "Przycisk_Odswiez").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    // Convert.ToDecimal accepts whatever numeric type the summed cells hold,
                    // whereas a cast to decimal would need exactly a boxed decimal.
                    Assert.Equal((350m, 1750m, 1400m), (Convert.ToDecimal(widok.GetRowCellValue(0, "Ilosc")), Convert.ToDecimal(widok.GetRowCellValue(0, "WartoscZAkcyza")), Convert.ToDecimal(widok.GetRowCellValue(0, "WartoscbezAkcyzy"))));
                }
            }));
        }

        [Fact]
        public void MunicipalReportCountsTheYearsRecordedCommunalWasteAndPreviewsIt()
        {
            NaSesji(sesja =>
            {
                var karta = new Allemex.Odpady.xKEO(sesja);
                // The card is saved first so that both transfer lines below can point at it.
                karta.Save();
                // The catalogue marks the codes municipal (and biodegradable): the report's classes of the card lines.
                new Allemex.Odpady.xKodOdpadu(sesja) { Kod = "20 03 01", Komunalne = true }.Save();
                new Allemex.Odpady.xKodOdpadu(sesja) { Kod = "20 02 01", Komunalne = true, Biodegradowalne = true }.Save();
                // The lines weigh 2500 and 1000, and both belong to the card and to the report
                // year chosen below.
                new Allemex.Odpady.xKPO_Odpady(sesja) { KodOdpadu = "20 03 01", OpodatkWyznJest = true, MasaOdpadow = 2500m, Data = new DateTime(2026, 3, 2), KEO = karta }.Save();
                new Allemex.Odpady.xKPO_Odpady(sesja) { KodOdpadu = "20 02 01", MasaOdpadow = 1000m, Data = new DateTime(2026, 3, 3), KEO = karta }.Save();
                // ZMenu opens the municipal report window through the menu handler named here and
                // passes the window to the callback.
                ListyDodatkiDemontazTests.ZMenu<Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Okno>("Przycisk_Sprawozdanie_Komunalne_2016_Okno_ItemClick", okno =>
                {
                    Field<DevExpress.XtraEditors.SpinEdit>(okno, "Rok").Value = 2026;
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbGmina").Text = "Radom";
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmb_Kwartaly").SelectedIndex = 0;
                    string podglad = null;
                    // PerformClick does not return while the preview's modal dialog runs its own
                    // message loop. This timer ticks every 50 ms inside that loop, finds the modal
                    // form, copies the text of its first control and closes the form, which lets
                    // the click return.
                    var zegar = new Timer { Interval = 50 };
                    zegar.Tick += (s, e) => { var f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Modal); if (f != null) { podglad = f.Controls[0].Text; f.Close(); } };
                    zegar.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_GenerujPodgladWydruku").PerformClick();
                    // The timer is disposed once the click has returned, so it cannot close a
                    // later dialog.
                    zegar.Dispose();
                    Assert.Contains("za rok 2026, gmina Radom", podglad);
                    // Masses appear divided by a thousand: 2500 becomes 2.5, and the 1000 line
                    // appears as 1 under the two keys asserted below.
                    Assert.Contains("0 200301: 2.5", podglad);
                    Assert.Contains("0 200399: 1", podglad);
                    Assert.Contains("0 200201: 1", podglad);
                    Assert.Contains("Poziom recyklingu papieru, metali, tworzyw sztucznych i szkła: ", podglad);
                });
            });
        }

        [Fact]
        public void MonthlyTurnoverSumsThePeriodsWasteReceiptsAndIssuesOfTheWarehousePerMonth()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var magazyn = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" };
                magazyn.Save();
                // Every document is dated in January of the current year.
                var rok = DateTime.Today.Year;
                new Allemex.Odpady.xPZOdpady(sesja) { Magazyn = magazyn, DataWystawienia = new DateTime(rok, 1, 1), WartoscNetto = 1000m }.Save();
                // The noon receipt still falls on the same monthly row, giving 1000 + 500 = 1500.
                new Allemex.Odpady.xPZOdpady(sesja) { Magazyn = magazyn, DataWystawienia = new DateTime(rok, 1, 1, 12, 0, 0), WartoscNetto = 500m }.Save();
                // This receipt has no warehouse, so the warehouse filter set below leaves its 9000
                // out.
                new Allemex.Odpady.xPZOdpady(sesja) { DataWystawienia = new DateTime(rok, 1, 1), WartoscNetto = 9000m }.Save();
                new Allemex.Odpady.xWZOdpady(sesja) { Magazyn = magazyn, DataWystawienia = new DateTime(rok, 1, 1), WartoscNetto = 2000m }.Save();
                using (var raport = new Raporty_ObrotyMiesieczne())
                {
                    raport.Show();
                    // The warehouse is chosen by its name, not its id.
                    Field<DevExpress.XtraBars.BarEditItem>(raport, "cmbMagazyn").EditValue = "Plac";
                    Field<DevExpress.XtraBars.BarButtonItem>(raport, "Przycisk_Odswiez").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    // The row is dated on the first day of the month. Purchases and sales are
                    // summed separately: 1500 received against the single issue of 2000.
                    Assert.Equal((new DateTime(rok, 1, 1), 1500m, 2000m), ((DateTime)widok.GetRowCellValue(0, "Data"), (decimal)widok.GetRowCellValue(0, "Zakup"), (decimal)widok.GetRowCellValue(0, "Sprzedaz")));
                }
            }));
        }

        [Fact]
        public void WarehouseTurnoverAndTransferCardReportsSumTheReceiptsAndCardLines()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var klient = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Oponex" };
                klient.Save();
                var dzis = DateTime.Today;
                var pz = new Allemex.Odpady.xPZOdpady(sesja) { Kontrahent = klient, DataWystawienia = dzis };
                pz.Pozycje.Add(new Allemex.Odpady.xPZOdpadyPozycja(sesja) { NazwaTowaru = "Opony", KodOdpadu = "16 01 03", Jednostka = "kg", IloscTowaru = 2000m, WartoscNetto = 1000m });
                pz.Save();
                // Two transfer cards share the client and the code, a processed card of 1500 and a
                // receipt card of 300. The reports below tell them apart by their kind.
                foreach (var (rodzaj, masa) in new[] { (Allemex.Odpady.xKPO.RodzajDokumnetu_0_Przetworzone, 1500m), (Allemex.Odpady.xKPO.RodzajDokumnetu_Przyjecie, 300m) })
                {
                    var kpo = new Allemex.Odpady.xKPO(sesja) { KontrahentSouD = klient, DataWystawienia = dzis, Rodzaj = rodzaj };
                    kpo.Save();
                    new Allemex.Odpady.xKPO_Odpady(sesja) { Dokument = kpo, KodOdpadu = "16 01 03", MasaOdpadow = masa, Data = dzis }.Save();
                }
                using (var raport = new Allemex.Odpady.Raporty.Raporty_Odpady_ObrotyMagazynowe())
                {
                    raport.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(raport, "Przycisk_Odswiez").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListy");
                    // No issue was saved, so the ending quantity equals the 2000 received.
                    Assert.Equal((2000m, 1000m, 2000m), ((decimal)widok.GetRowCellValue(0, "IloscZakupiona"), (decimal)widok.GetRowCellValue(0, "WartoscZakupiona"), (decimal)widok.GetRowCellValue(0, "IloscKoncowa")));
                }
                using (var raport = new Raport_PZ_KPO())
                {
                    raport.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(raport, "Przycisk_Odswiez").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListy");
                    // The KPO column sums both cards, 1500 + 300 = 1800, beside the 2000 on the
                    // receipt.
                    Assert.Equal((1, 2000m, 1800m), (widok.RowCount, (decimal)widok.GetRowCellValue(0, "PZ"), (decimal)widok.GetRowCellValue(0, "KPO")));
                }
                using (var raport = new Raport_PrzyjeciaWydania_KPO_Oddzialy())
                {
                    raport.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(raport, "PrzyciskOdswiez").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListy");
                    // The receipt-kind card counts as received (300) and the processed card counts
                    // as issued (1500).
                    Assert.Equal((300m, 1500m), ((decimal)widok.GetRowCellValue(0, "Przyjeto"), (decimal)widok.GetRowCellValue(0, "Wydano")));
                }
                using (var raport = new Raport_DokumentyDlaKontrahenta())
                {
                    raport.Show();
                    Field<DevExpress.XtraBars.BarEditItem>(raport, "KontrahentSzukaj").EditValue = klient.Id;
                    // Both cards saved for the client appear in its KPO list.
                    Assert.Equal(2, Field<DevExpress.XtraGrid.Views.Grid.GridView>(raport, "WidokListyKPO").RowCount);
                }
                using (var raport = new Allemex.Odpady.Raporty.Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci())
                {
                    raport.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(raport, "PrzyciskOdswiez").PerformClick();
                    // The pivot's data source is read as a plain list, and reflection reads
                    // MasaZebrana from whatever row type the list holds. Only the 300 receipt card
                    // is counted as collected.
                    var wiersze = (System.Collections.IList)Field<DevExpress.XtraPivotGrid.PivotGridControl>(raport, "Lista").DataSource;
                    Assert.Equal((1, 300m), (wiersze.Count, (decimal)wiersze[0].GetType().GetProperty("MasaZebrana").GetValue(wiersze[0])));
                }
            }));
        }

        [Fact]
        public void ReportExportMenusOfferTheGridsFormats()
        {
            OnSta(() =>
            {
                using (var raport = new Raport_PZ_KPO())
                    Assert.Equal(6, Field<DevExpress.XtraBars.BarSubItem>(raport, "MenuEksportuj").ItemLinks.Count);
            });
        }
    }
}
