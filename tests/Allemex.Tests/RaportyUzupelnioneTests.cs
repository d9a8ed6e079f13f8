/*
 * Tests for report windows. Each test saves its own documents, contractors or dictionary entries
 * through the session that NaSesji supplies, then opens a window inside OnSta. Most windows come
 * from the report tree through DrzewoRaportowTests.OtworzZDrzewa. The test runs the window's event
 * handlers by name with KontenerOknoTests.Obsluz and reads the grid rows back through Pole. The
 * data must be saved before OnSta opens the window, because the window only reads what its refresh
 * handler finds at that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Report jobs: the WZ differences statement of the report tree, the
    /// decision-use report's Wyświetl filters and the report generator's refusal of queries that
    /// change data.
    /// </summary>
    public class RaportyUzupelnioneTests
    {
        /// <summary>
        /// Reads a public property by name with reflection, so the test can check grid rows without
        /// naming their type; GetProperty returns null for a misspelled name, so the call throws
        /// instead of returning a value.
        /// </summary>
        static object Pole(object wiersz, string nazwa) => wiersz.GetType().GetProperty(nazwa).GetValue(wiersz);

        [Fact]
        public void WzDifferencesListTheMonthsDocumentsPerDayInNumberOrderWithTheirSum()
        {
            NaSesji(sesja =>
            {
                // All three WZ documents hang off the first day of the current month, so the
                // expected row count and which row holds the sum stay fixed whatever day the test
                // runs.
                DateTime dzien = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // "10/WZ" and "2/WZ" share a day while "3/WZ" falls in the previous month.
                // Expected result: the first row reads "2/WZ, 10/WZ", in numeric order even though
                // "10" sorts first as text, with 100 + 50.5 = 150.5. The 70 from last month
                // appears nowhere.
                foreach (var (numer, data, wartosc) in new[] { ("10/WZ", dzien, 100m), ("2/WZ", dzien, 50.5m), ("3/WZ", dzien.AddMonths(-1), 70m) })
                    new Allemex.Odpady.xWZOdpady(sesja) { Numer = numer, DataWystawienia = data, WartoscNetto = wartosc }.Save();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Odpady.Raporty.Raporty_WZOdpady_Roznice>())
                    {
                        // The report month comes from this date, and the refresh handler only runs
                        // after the date is set.
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "Data").EditValue = dzien;
                        KontenerOknoTests.Obsluz(okno, "PrzyciskOdswiez_ItemClick");
                        var lista = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        var wiersze = Enumerable.Range(0, lista.RowCount).Select(lista.GetRow).ToArray();
                        // The statement has one row per day of the month, including days with no
                        // documents, e.g. 31 rows for a 31-day month.
                        Assert.Equal(DateTime.DaysInMonth(dzien.Year, dzien.Month), wiersze.Length);
                        Assert.Equal(("2/WZ, 10/WZ", 150.5m), ((string)Pole(wiersze[0], "Numer"), (decimal)Pole(wiersze[0], "Kwota")));
                        Assert.All(wiersze.Skip(1), w => Assert.Equal(0m, (decimal)Pole(w, "Kwota")));
                        // Checks that the column headed "Dokumenty" is bound to the Numer field,
                        // so the joined number list is what the user sees there.
                        Assert.Equal("Numer", lista.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(k => k.Caption == "Dokumenty").FieldName);
                    }
                });
            });
        }

        [Fact]
        public void DecisionUseFiltersShowTheRowsAboveTheirDecisionsAmountAndAllAgain()
        {
            OnSta(() =>
            {
                using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_WykorzystanieIlosciZDecyzji>())
                {
                    Allemex.Raporty.Raport_WykorzystanieIlosciZDecyzji.PozycjaRaportu Wiersz(string kod, decimal odzysk, decimal odzyskano) =>
                        new Allemex.Raporty.Raport_WykorzystanieIlosciZDecyzji.PozycjaRaportu { KodOdpadu = kod, Odzysk = odzysk, Odzyskano = odzyskano };
                    var lista = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    // The rows go straight into the grid's DataSource, with no refresh handler, so
                    // the filters act only on these two rows. "17 04 05" recovered 12 against an
                    // allowed 10. "17 04 02" recovered 4 against 10.
                    Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource = new List<Allemex.Raporty.Raport_WykorzystanieIlosciZDecyzji.PozycjaRaportu> { Wiersz("17 04 05", 10m, 12m), Wiersz("17 04 02", 10m, 4m) };
                    string[] Kody() => Enumerable.Range(0, lista.RowCount).Select(i => (string)Pole(lista.GetRow(i), "KodOdpadu")).ToArray();
                    KontenerOknoTests.Obsluz(okno, "MenuWyswietl_PrzekraczajaceOdzysk_ItemClick");
                    Assert.Equal(new[] { "17 04 05" }, Kody());
                    // Neither row sets any production amount, so the production filter leaves
                    // nothing visible.
                    KontenerOknoTests.Obsluz(okno, "MenuWyswietl_PrzekraczajaceWytwarzanie_ItemClick");
                    Assert.Empty(Kody());
                    // The "any" filter shows the row that exceeds at least one amount, which is
                    // again only "17 04 05".
                    KontenerOknoTests.Obsluz(okno, "MenuWyswietl_PrzekraczajaceDowolne_ItemClick");
                    Assert.Equal(new[] { "17 04 05" }, Kody());
                    // Choosing all positions must bring back both rows, so the earlier filters hid
                    // rows rather than removing them from the source.
                    KontenerOknoTests.Obsluz(okno, "MenuWyswietl_WszystkiePozycje_ItemClick");
                    Assert.Equal(2, Kody().Length);
                }
            });
        }

        [Fact]
        public void ReportGeneratorOkRefusesAQueryThatChangesDataAndStoresAReadingOne()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var komunikaty = new List<string>();
                // The first query hides a DELETE behind a semicolon after a valid SELECT; the
                // second only reads. Each query gets its own UnitOfWork and window, so a refused
                // save cannot carry over to the next one.
                foreach (var zapytanie in new[] { "SELECT Nazwa FROM Kontrahent; delete FROM Kontrahent", "SELECT Nazwa, DataUsuniecia FROM Kontrahent" })
                    using (var uow = new UnitOfWork(sesja.DataLayer))
                    using (var okno = new Allemex.Dodatki.Raporty.DefinicjaRaportu_Okno { Sesja = uow, xModel = new Allemex.Dodatki.Raporty.DefinicjaRaportu(uow) { Nazwa = "Kontrahenci" } })
                    using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                    {
                        okno.Show();
                        okno.xModel.Zapytanie = zapytanie;
                        KontenerOknoTests.Obsluz(okno, "Przycisk_OK_Click");
                        // Waits until a message arrives or the window closes with OK, checking
                        // every 50 ms for at most 20 rounds (about one second), and pumps messages
                        // so the handler's dialogs and closing can run.
                        for (int i = 0; i < 20 && komunikaty.Count == 0 && okno.DialogResult != DialogResult.OK; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    }
                Assert.Equal(new[] { "Zapytanie zawiera niedozwolone elementy SQL: DELETE." }, komunikaty);
                // A fresh Session on the same data layer sees only what was committed. Only the
                // read-only query is stored, and the refused one left no definition behind.
                Assert.Equal(new[] { "SELECT Nazwa, DataUsuniecia FROM Kontrahent" }, new XPCollection<Allemex.Dodatki.Raporty.DefinicjaRaportu>(new Session(sesja.DataLayer)).Select(d => d.Zapytanie));
            }));
        }

        [Fact]
        public void ElektroEkoStatementSumsEquipmentPerBranchGroupAndKindFromHouseholdsAndFirms()
        {
            NaSesji(sesja =>
            {
                DateTime Od = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                var oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Centrala" };
                // The Pesel is the only data that tells this contractor apart from the firm, so
                // receipts from it are expected in the household column.
                var osoba = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan", Pesel = "80010112345" };
                var firma = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Elektro" };
                // The masses are 40 from the firm the day before the period, then 30 from the
                // household and 25 from the firm on its first day. The masses also make the PZS
                // numbers distinct.
                foreach (var (data, kto, masa) in new[] { (Od.AddDays(-1), firma, 40m), (Od, osoba, 30m), (Od, firma, 25m) })
                {
                    var pz = new Allemex.Odpady.PZSprzet(sesja) { Numer = "PZS/" + masa, DataWystawienia = data, Kontrahent = kto, Oddzial = oddzial };
                    pz.Save();
                    new Allemex.Odpady.PZSprzetPozycja(sesja) { Dokument = pz, NazwaSprzetu = "Lodówka", NumerGrupy = "1", NumerRodzaju = "A1", Masa = masa }.Save();
                }
                var wz = new Allemex.Odpady.xWZSprzet(sesja) { Numer = "WZS/1", DataWystawienia = Od, Kontrahent = firma, Oddzial = oddzial };
                wz.Save();
                // Issuing 50 to a firm in the period sets up the closing balance. 40 opening + 30
                // + 25 − 50 = 45.
                new Allemex.Odpady.xWZSprzetPozycja(sesja) { Dokument = wz, NazwaSprzetu = "Lodówka", NumerGrupy = "1", NumerRodzaju = "A1", IloscTowaru = 50m }.Save();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.SprawozdanieElektroEko_1_Okno>())
                    {
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = Od;
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = DateTime.Today;
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        var lista = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        var w = lista.GetRow(0);
                        // All documents share one branch, group and kind, so they fold into a
                        // single row. Its weights are checked field by field: 40 opening, 30
                        // household, 25 firm, 50 issued, 45 closing.
                        Assert.Equal(1, lista.RowCount);
                        Assert.Equal(("Centrala", 40m, 30m, 25m, 50m, 45m, 2), ((string)Pole(w, "NazwaOddzialu"), (decimal)Pole(w, "PoczatekWaga"), (decimal)Pole(w, "PrzyjetoDomWaga"),
                            (decimal)Pole(w, "PrzyjetoFirmyWaga"), (decimal)Pole(w, "WydanoFirmyWaga"), (decimal)Pole(w, "KoniecWaga"), (int)Pole(w, "KoniecIlosc")));
                    }
                });
            });
        }

        [Fact]
        public void KeoEquipmentReportAndFpomLinesManualKeoUseTheCardsLines()
        {
            NaSesji(sesja =>
            {
                // The card's year is the current one, matching the KPO dates saved below.
                var keo = new Allemex.Odpady.xKEO(sesja) { Numer = "KEO/7", KodOdpadu = "20 01 23*", RokKalendarzowy = DateTime.Today.Year.ToString() };
                keo.Save();
                // Two receipts of 0.5 and 0.25 and one processed card of 0.5, all tied to the same
                // KEO. The expected totals are 0.75 received and 0.5 issued.
                foreach (var (rodzaj, masa) in new[] { (Allemex.Odpady.xKPO.RodzajDokumnetu_Przyjecie, 0.5m), (Allemex.Odpady.xKPO.RodzajDokumnetu_Przyjecie, 0.25m), (Allemex.Odpady.xKPO.RodzajDokumnetu_0_Przetworzone, 0.5m) })
                {
                    var kpo = new Allemex.Odpady.xKPO(sesja) { Numer = "KPO/" + masa, DataWystawienia = DateTime.Today, Rodzaj = rodzaj, KEO = keo };
                    kpo.Save();
                    new Allemex.Odpady.xKPO_Sprzet(sesja) { Dokument = kpo, NumerGrupy = "1", NazwaGrupy = "Duże", NumerRodzaju = "A1", NazwaRodzaju = "Lodówki", Masa = masa }.Save();
                }
                var fpom = new Allemex.Odpady.xFPOM(sesja) { DataWystawienia = DateTime.Today };
                fpom.Save();
                new Allemex.Odpady.xFPOMPozycja(sesja) { Dokument = fpom, NazwaTowaru = "Lodówka", KodOdpadu = "16 02 11*", MasaOdpadow = 1m }.Save();
                OnSta(() =>
                {
                    // This report is built directly with its KEO set rather than opened from the
                    // tree, and it must be shown before refreshing.
                    using (var okno = new Allemex.Raporty.Raport_KEO_Sprzet { KEO = keo })
                    {
                        okno.Show();
                        KontenerOknoTests.Obsluz(okno, "PrzyciskOdswiez_ItemClick");
                        var w = okno.Raport.Single();
                        // The group label joins the group number and name with " - ", giving "1 -
                        // Duże".
                        Assert.Equal(("1 - Duże", 0.75m, 0.5m), (w.Grupa, w.Przyjeto, w.WydanoKPO));
                    }
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Odpady.Raporty.Raport_FPOM_Pozycje_Dokumenty>())
                    {
                        KontenerOknoTests.Obsluz(okno, "PrzyciskOdswiez_ItemClick");
                        // Answers the selection dialog by picking its first entry, which the
                        // assertion below expects to be KEO/7. The dialog handling wraps the
                        // button click that opens it.
                        PpoOknoTests.ZDialogiem<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(f => { Field<ListBox>(f, "Lista").SelectedIndex = 0; f.DialogResult = DialogResult.OK; },
                            () => KontenerOknoTests.Obsluz(okno, "Przycisk_PrzypiszKEO_ItemClick"));
                        var lista = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Assert.Equal("KEO/7", ((Allemex.Odpady.xFPOMPozycja)lista.GetRow(0)).KEO?.Numer);
                    }
                });
            });
        }

        [Fact]
        public void EquipmentReceiptsReportExportsItsListToDocInTheReportsFolder()
        {
            OnSta(() =>
            {
                string plik = Allemex.Odpady.Opakowania.KatalogRaportow + "Raport_przyjec_i_wydan_sprzetu.doc";
                // Removing any earlier export first means the Exists check below can only pass if
                // this run wrote the file.
                if (System.IO.File.Exists(plik)) System.IO.File.Delete(plik);
                using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Odpady.Raport_Przyjec_Sprzetu>())
                    KontenerOknoTests.Obsluz(okno, "MenuEksportuj_DOC_ItemClick");
                Assert.True(System.IO.File.Exists(plik));
            });
        }

        [Fact]
        public void WeighingBalancePivotKeepsItsLayoutByNameAndLaysItselfOutAsKept()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // A GUID-based name keeps this saved layout from colliding with layouts already in
                // the folder.
                string nazwa = "Uklad" + Guid.NewGuid().ToString("N");
                using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.KWAG_RaportBilansowyPrzestawna>())
                {
                    var pole = Field<DevExpress.XtraPivotGrid.PivotGridControl>(okno, "Lista").Fields["Kontrahent"];
                    var obszar = pole.Area;
                    Field<DevExpress.XtraBars.BarCheckItem>(okno, "chkNowy").Checked = true;
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "NazwaNowegoRaportu").EditValue = nazwa;
                    // Moves the Kontrahent field to the filter area before saving "as new", so the
                    // saved layout differs from the default one.
                    pole.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                    KontenerOknoTests.Obsluz(okno, "PrzyciskZapiszRaport_ItemClick");
                    // Putting the field back before loading means the assertion can only pass if
                    // the load restores the saved area.
                    pole.Area = obszar;
                    KontenerOknoTests.Obsluz(okno, "PrzyciskWczytajZapisanyRaport_ItemClick");
                    Assert.Equal(DevExpress.XtraPivotGrid.PivotArea.FilterArea, pole.Area);
                    Assert.Contains(nazwa, Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(okno, "cmbZapisaneRaporty").Items.Cast<object>());
                    // Removes the layout file that the save wrote under the startup folder, so
                    // repeated runs do not pile up layouts.
                    System.IO.File.Delete(System.IO.Path.Combine(Application.StartupPath, "Layout", "KWAG_RaportBilansowyPrzestawna", nazwa + ".xml"));
                }
            }));
        }

        [Fact]
        public void QuarterlyMunicipalReportOffersTheCommunesOfTheDictionary()
        {
            NaSesji(sesja =>
            {
                // Saved as "Zielonka" then "Marki", while the combo is expected to list "Marki",
                // "Zielonka": sorted by name and holding exactly the dictionary's communes.
                foreach (var nazwa in new[] { "Zielonka", "Marki" })
                    new Allemex.Dodatki.Slowniki.Gmina(sesja) { Nazwa = nazwa }.Save();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Odpady.SprawozdanieKwartalne_OdpadyKomunalne_Okno>())
                        Assert.Equal(new object[] { "Marki", "Zielonka" }, Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbGmina").Properties.Items.Cast<object>());
                });
            });
        }
    }
}
