/*
 * These tests open report windows the way a user does, through the main window's report tree, and
 * check what the reports compute from records seeded through an XPO session. Drzewo builds the
 * tree on a main window that skipped its constructor. OtworzZDrzewa focuses the node for a window
 * type and runs the tree's private click handler, then returns the newest open window of that
 * type. Odswiezony adds the usual steps after that: set one toolbar editor, run the named refresh
 * handler, and hand the window and its WidokListy view to the test's checks. Magazyn and Fpom seed
 * the records that several tests share, and the UI steps run inside OnSta.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Reports and statements: the report windows reached through the main window's
    /// report tree, and what they compute from the program's own records.
    /// </summary>
    public class DrzewoRaportowTests
    {
        /// <summary>The main window's report tree, made as its Load makes it.</summary>
        internal static (StacjaDemontazu.OknoGlowne glowne, DevExpress.XtraTreeList.TreeList drzewo) Drzewo()
        {
            // GetUninitializedObject runs no constructor, so the window has no controls and no
            // fields set; the lines below supply only the tree and then call the builder.
            var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
            // The key and parent field names let the TreeList nest its nodes by ID and
            // IdNadrzednego once the builder sets the data source.
            var drzewo = new DevExpress.XtraTreeList.TreeList { KeyFieldName = "ID", ParentFieldName = "IdNadrzednego" };
            // This puts our TreeList in the private Raporty_Drzewo field before the builder runs,
            // so the tree it fills is the one returned.
            typeof(StacjaDemontazu.OknoGlowne).GetField("Raporty_Drzewo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(glowne, drzewo);
            // This calls the private builder with no arguments, the same way the window's Load
            // reaches it.
            typeof(StacjaDemontazu.OknoGlowne).GetMethod("UtworzDrzewoRaportow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(glowne, null);
            return (glowne, drzewo);
        }

        /// <summary>Opens the report window of the type by a click on its node of the report tree.</summary>
        internal static T OtworzZDrzewa<T>() where T : Form
        {
            // The tree comes from a fresh uninitialized main window, so each call starts from a
            // newly built tree.
            var (glowne, drzewo) = Drzewo();
            var oknoGlowne = Allemex.Program.OknoGlowne;
            // The click handler runs while the static main-window reference is null; the finally
            // below restores the previous value even if Invoke throws, so later tests see it
            // unchanged.
            Allemex.Program.OknoGlowne = null;
            try
            {
                // Nodes are matched by the simple type name in NazwaKlasy, not the full name, so
                // the window type's short name must be unique in the tree.
                drzewo.FocusedNode = drzewo.FindNodeByFieldValue("NazwaKlasy", typeof(T).Name);
                // The handler gets a null sender and null event args, so the focused node set
                // above is the only thing that tells it which window to open.
                typeof(StacjaDemontazu.OknoGlowne).GetMethod("Raporty_Drzewo_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(glowne, new object[] { null, null });
            }
            finally { Allemex.Program.OknoGlowne = oknoGlowne; }
            // Last picks the most recently opened window of type T. If the click opened none, this
            // throws, and the test fails here.
            var okno = Application.OpenForms.OfType<T>().Last();
            // This pumps pending window messages so the new window finishes showing and loading
            // before the caller reads it.
            Application.DoEvents();
            return okno;
        }

        /// <summary>Opens the report from the tree, sets its toolbar editor (when given a value), refreshes and checks the window and its list.</summary>
        static void Odswiezony<T>(string odswiez, string pole, object wartosc, Action<T, DevExpress.XtraGrid.Views.Grid.GridView> sprawdz) where T : Form
        {
            // The using block disposes the report window after the checks, even when an assertion
            // fails.
            using (var okno = OtworzZDrzewa<T>())
            {
                // A null value leaves the editor as the window opened it, and pole is then
                // ignored. A value is written to EditValue of the BarEditItem field with that
                // name.
                if (wartosc != null) Field<DevExpress.XtraBars.BarEditItem>(okno, pole).EditValue = wartosc;
                // The refresh handler is named by a string, such as Przycisk_Odswiez_ItemClick or
                // PrzyciskOdswiez_ItemClick, because the report windows don't all use the same
                // name.
                KontenerOknoTests.Obsluz(okno, odswiez);
                sprawdz(okno, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy"));
            }
        }

        /// <summary>
        /// Report windows from several namespaces must appear as window nodes in the tree, and the
        /// three listed windows must not. Opening one report from the tree must show a visible
        /// window.
        /// </summary>
        [Fact]
        public void ReportTreeListsTheReportWindowsOutsideTheReportNamespacesAndStillNoHelpers()
        {
            OnSta(() =>
            {
                // The tree's data source is the builder's list of ElementDrzewa; Okno keeps only
                // the nodes that open a window, and Klasa gives their types.
                var klasy = ((System.Collections.Generic.List<Allemex.Dodatki.Interfejs.ElementDrzewa>)Drzewo().drzewo.DataSource).Where(w => w.Okno).Select(w => w.Klasa).ToList();
                foreach (var raport in new[] { typeof(Allemex.Odpady.Raporty_TowarDepozytowy_Okno), typeof(Allemex.DemontazPojazdow.Raporty_PrzyjetePojazdy),
                    typeof(Allemex.Odpady.GUI.Raporty.BDO.BDO_DemontazPojazdow_Poziomy), typeof(Allemex.Raporty.Raport_UKS_Pozycje) })
                    Assert.Contains(raport, klasy);
                // None of these three types may appear among the window nodes.
                foreach (var inne in new[] { typeof(Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Uzupelnienie_Okno), typeof(Allemex.Raporty.Raport_KEO_Sprzet), typeof(Allemex.Kasa.RaportyKasowe_Okno) })
                    Assert.DoesNotContain(inne, klasy);
                using (var okno = OtworzZDrzewa<Allemex.Odpady.Raporty_TowarDepozytowy_Kontrahenci_Okno>())
                    Assert.True(okno.Visible);
            });
        }

        /// <summary>
        /// The communes are saved Zielonka first, yet the combo lists Albertowo first, so the
        /// window sorts them by name. Index 1 is therefore Zielonka, and it must still be selected
        /// after the commune dictionary is opened and closed.
        /// </summary>
        [Fact]
        public void MunicipalReportListsTheCommunesOfTheDictionaryAndItsButtonKeepsTheChosenOneAfterTheDictionary()
        {
            NaSesji(sesja =>
            {
                foreach (var nazwa in new[] { "Zielonka", "Albertowo" }) new Allemex.Dodatki.Slowniki.Gmina(sesja) { Nazwa = nazwa }.Save();
                ListyDodatkiDemontazTests.ZMenu<Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Okno>("Przycisk_Sprawozdanie_Komunalne_2016_Okno_ItemClick", okno =>
                {
                    Application.DoEvents();
                    var gminy = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbGmina");
                    Assert.Equal(new[] { "Albertowo", "Zielonka" }, gminy.Properties.Items.Cast<Allemex.Dodatki.Slowniki.Gmina>().Select(g => g.Nazwa));
                    gminy.SelectedIndex = 1;
                    // The callback given to Gdy closes the Gmina_Lista window that the button
                    // opens; the using scope ends after that one click.
                    using (KontenerOknoTests.Gdy<Allemex.Dodatki.Slowniki.Gmina_Lista>(lista => lista.Close()))
                        KontenerOknoTests.Obsluz(okno, "Przycisk_ListaGmin_Click");
                    Assert.Equal("Zielonka", (gminy.SelectedItem as Allemex.Dodatki.Slowniki.Gmina)?.Nazwa);
                });
            });
        }

        /// <summary>
        /// One PZ from May of last year gives the yearly report a single row in section XII. The
        /// dialog opened by Modyfikuj must get that same row object, checked by reference with
        /// Assert.Same, not a copy, even though the report was never saved.
        /// </summary>
        [Fact]
        public void AnnualBdoReportModifiesTheCollectionRowOfAReportNotYetSaved()
        {
            NaSesji(sesja =>
            {
                var pz = new Allemex.Odpady.xPZOdpady(sesja) { DataWystawienia = new DateTime(DateTime.Today.Year - 1, 5, 1) };
                pz.Pozycje.Add(new Allemex.Odpady.xPZOdpadyPozycja(sesja) { KodOdpadu = "17 04 05", NazwaTowaru = "Złom", IloscTowaru = 1200m, Jednostka = "kg" });
                pz.Save();
                ListyDodatkiDemontazTests.ZMenu<Allemex.Dodatki.BDO.GUI.SprawozdaniaOdpadowe.BDO_Sprawozdanie_Odpady_Okno>("MenuSprawozdania_BDO_ItemClick", okno =>
                {
                    KontenerOknoTests.Obsluz(okno, "Przycisk_UtworzSprawozdanie_Click");
                    object edytowany = null;
                    using (KontenerOknoTests.Gdy<Allemex.Dodatki.BDO.GUI.SprawozdaniaOdpadowe.BDO_Sprawozdanie_Odpady_okno_Dzial_XII>(dialog => { edytowany = dialog.xModel; dialog.DialogResult = DialogResult.OK; }))
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Dzial_XII_Modyfikuj_Click");
                    Assert.Same(okno.xModel.Dzial_XII.Single(), edytowany);
                });
            });
        }

        /// <summary>
        /// Two PZ documents are numbered from their quantity, PZ/1200 today and PZ/300 three years
        /// ago. Only today's line falls in the window's default period, so the grid has one row.
        /// </summary>
        [Fact]
        public void PzLinesWithTheirDocumentsListTheLinesOfThePeriod()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Firma Alfa" };
                foreach (var (data, ilosc) in new[] { (DateTime.Today, 1200m), (DateTime.Today.AddYears(-3), 300m) })
                {
                    var pz = new Allemex.Odpady.xPZOdpady(sesja) { DataWystawienia = data, Numer = "PZ/" + ilosc, Kontrahent = kontrahent };
                    pz.Pozycje.Add(new Allemex.Odpady.xPZOdpadyPozycja(sesja) { KodOdpadu = "17 04 05", NazwaTowaru = "Złom", IloscTowaru = ilosc });
                    pz.Save();
                }
                OnSta(() =>
                {
                    using (var okno = OtworzZDrzewa<Allemex.Odpady.Raporty.Raport_PZOdpady_Pozycje_Dokumenty>())
                    {
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal(("PZ/1200", 1200m), ((string)widok.GetRowCellValue(0, "Dokument.Numer"), (decimal)widok.GetRowCellValue(0, "IloscTowaru")));
                    }
                });
            });
        }

        /// <summary>
        /// The records the warehouse reports read: two PZ documents of this month for two
        /// contractors in the main warehouse, one of a year ago, a PW, a WZ and an RW of this month.
        /// </summary>
        static void Magazyn(Session sesja)
        {
            // Two warehouses are seeded so the reports that filter by warehouse can show the
            // second one's receipt being left out.
            var glowny = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Główny" };
            var drugi = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Drugi" };
            // Each tuple is a contractor, a date, a warehouse and a quantity, and the net value is
            // half the quantity. In the main warehouse there are 1200 and 300 received today and
            // 500 received a year ago; the second warehouse gets 50 today.
            foreach (var (kontrahent, data, magazyn, ilosc) in new[] { ("Alfa", DateTime.Today, glowny, 1200m), ("Beta", DateTime.Today, glowny, 300m), ("Alfa", DateTime.Today.AddYears(-1), glowny, 500m), ("Beta", DateTime.Today, drugi, 50m) })
            {
                // Every PZ gets a new contractor object, so the two Alfa receipts belong to two
                // separate contractors with the same name.
                var pz = new Allemex.Odpady.xPZOdpady(sesja) { DataWystawienia = data, Magazyn = magazyn, Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = kontrahent } };
                pz.Pozycje.Add(new Allemex.Odpady.xPZOdpadyPozycja(sesja) { NazwaTowaru = "Złom", KodOdpadu = "17 04 05", Jednostka = "kg", IloscTowaru = ilosc, WartoscNetto = ilosc / 2 });
                pz.Save();
            }
            var pw = new Allemex.Odpady.xPWOdpady(sesja) { DataWystawienia = DateTime.Today, Magazyn = glowny };
            pw.Pozycje.Add(new Allemex.Odpady.xPWOdpady_Pozycja(sesja) { NazwaTowaru = "Złom", KodOdpadu = "17 04 05", Jednostka = "kg", IloscTowaru = 100m, WartoscNetto = 50m });
            var wz = new Allemex.Odpady.xWZOdpady(sesja) { DataWystawienia = DateTime.Today, Magazyn = glowny, Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Huta" } };
            // This WZ issues 800 kg at 1 per kg with 23% VAT, and its warehouse cost of 400 is
            // what the stock value uses.
            wz.Pozycje.Add(new Allemex.Odpady.xWZOdpadyPozycja(sesja) { NazwaTowaru = "Złom", KodOdpadu = "17 04 05", Jednostka = "kg", IloscTowaru = 800m, CenaNetto = 1m, WartoscNetto = 800m, KosztMagazynowy = 400m, NazwaStawkiVAT = "23%", WartoscStawkiVAT = 23m });
            var rw = new Allemex.Odpady.xRWOdpady(sesja) { DataWystawienia = DateTime.Today, Magazyn = glowny };
            rw.Pozycje.Add(new Allemex.Odpady.xRWOdpady_Pozycja(sesja) { NazwaTowaru = "Złom", KodOdpadu = "17 04 05", Jednostka = "kg", IloscTowaru = 200m, KosztMagazynowy = 90m, OpisPozycji = "Do sortowni" });
            // The warehouses are saved explicitly before the PW, WZ and RW; the PZ documents were
            // already saved in the loop above.
            sesja.Save(new object[] { glowny, drugi });
            foreach (var o in new DevExpress.Xpo.XPBaseObject[] { pw, wz, rw }) o.Save();
        }

        /// <summary>Opens the report from the tree, chooses the warehouse, refreshes and gives the grid's view.</summary>
        static void Raport<T>(string odswiez, string magazyn, Action<DevExpress.XtraGrid.Views.Grid.GridView> sprawdz) where T : Form
        {
            // Each report test seeds a fresh session with the Magazyn records and then works only
            // with the grid's view.
            NaSesji(sesja =>
            {
                Magazyn(sesja);
                OnSta(() =>
                {
                    // magazyn is written to the cmbMagazyn toolbar editor; when it is null, the
                    // editor keeps the value it opened with.
                    Odswiezony<T>(odswiez, "cmbMagazyn", magazyn, (okno, widok) => sprawdz(widok));
                });
            });
        }

        /// <summary>
        /// Traced for the main warehouse: the opening stock is the 500 received a year ago;
        /// receipts are 1200 + 300 = 1500 and the PW is 100; issues are 800 by WZ and 200 by RW.
        /// The stock is 500 + 1500 + 100 − 800 − 200 = 1100. Its value is the net 250 + 600 + 150 +
        /// 50 = 1050, less the warehouse cost of issues 400 + 90 = 490, which gives 560.
        /// </summary>
        [Fact]
        public void WarehouseReportStd3SumsTheStockBeforeThePeriodAndItsReceiptsAndIssuesPerDocumentKindIssuesAtWarehouseCost()
        {
            Raport<Allemex.Raporty.RaportMagazynowy_Std3_Okno>("Przycisk_Odswiez_ItemClick", "Główny", widok =>
            {
                Assert.Equal(1, widok.RowCount);
                Assert.Equal(new object[] { 500m, 1500m, 100m, 800m, 200m, 1100m, 560m },
                    new[] { "StanPoczatkowy", "Przyjeto", "Przyjeto_PW", "Wydano", "Wydano_RW", "Stan", "WartoscStanu" }.Select(p => widok.GetRowCellValue(0, p)));
            });
        }

        /// <summary>
        /// Today's main-warehouse lines of the two contractors merge into one row: 1200 + 300 =
        /// 1500 kg at net 600 + 150 = 750. The year-old line and the second warehouse's 50 kg are
        /// left out.
        /// </summary>
        [Fact]
        public void PzLinesWithoutContractorMergeTheContractorsLinesOfTheChosenWarehouse()
        {
            Raport<Allemex.Odpady.Raporty.Raport_PZOdpady_Pozycje_BezKontrahenta>("PrzyciskOdswiez_ItemClick", "Główny", widok =>
            {
                Assert.Equal(1, widok.RowCount);
                Assert.Equal((1500m, 750m), ((decimal)widok.GetRowCellValue(0, "IloscTowaru"), (decimal)widok.GetRowCellValue(0, "WartoscNetto")));
            });
        }

        /// <summary>
        /// The WZ row's VAT is 23% of 800, which is 184, and its gross is 800 + 184 = 984.
        /// </summary>
        [Fact]
        public void WzBalanceListsThePeriodsIssueLinesWithTheirVat()
        {
            Raport<Allemex.Raporty.Raport_WZOdpady_Bilans>("Przycisk_Odswiez_ItemClick", null, widok =>
            {
                Assert.Equal(1, widok.RowCount);
                Assert.Equal(new object[] { "Huta", "Główny", 184m, 984m }, new[] { "Kontrahent", "Magazyn", "WartoscVAT", "WartoscBrutto" }.Select(p => widok.GetRowCellValue(0, p)));
            });
        }

        /// <summary>
        /// The RW row shows its warehouse name, quantity, warehouse cost and line description as
        /// seeded.
        /// </summary>
        [Fact]
        public void RwLinesListThePeriodsIssueLinesWithTheirWarehouse()
        {
            Raport<Allemex.Raporty.Raport_RWOdpady_Pozycje>("Przycisk_Odswiez_ItemClick", null, widok =>
            {
                Assert.Equal(1, widok.RowCount);
                Assert.Equal(new object[] { "Główny", 200m, 90m, "Do sortowni" }, new[] { "Magazyn", "IloscTowaru", "KosztMagazynowy", "Opis" }.Select(p => widok.GetRowCellValue(0, p)));
            });
        }

        /// <summary>
        /// Each transport order has two collections of 500 and 300 kg. For WA 12345 the cost per kg
        /// is 400 / (500 + 300) = 0.5, and its 120 km appear on the first row only; the second row
        /// shows 0.
        /// </summary>
        [Fact]
        public void CollectionPerVehicleAsksForAVehicleThenListsItsTransportOrdersCollectionsWithTheirCostPerKg()
        {
            NaSesji(sesja =>
            {
                foreach (var (numer, rejestracja, koszt) in new[] { ("ZT/1", "WA 12345", 400m), ("ZT/2", "PO 999", 100m) })
                {
                    var zlecenie = new Allemex.Odpady.ZlecenieTransportowe(sesja) { Numer = numer, NumerRejestracyjny = rejestracja, DataRealizacji = DateTime.Today, IloscKM = 120m, KosztTransportu = koszt, Kierowca = "Jan" };
                    zlecenie.Save();
                    foreach (var ilosc in new[] { 500m, 300m }) new Allemex.Odpady.ZlecenieOdbioru(sesja) { Ilosc = ilosc, Zlecenie = zlecenie }.Save();
                }
                OnSta(() =>
                {
                    using (var okno = OtworzZDrzewa<Allemex.Raporty.Raport_Zbieranie_Pojazd>())
                    {
                        // Refreshing before a vehicle is chosen only shows this message; Komunikat
                        // returns the message text.
                        Assert.Equal("Aby wygenerować raport wybierz pojazd.", RaportyTests.Komunikat(() => KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick")));
                        var pojazd = Field<DevExpress.XtraBars.BarEditItem>(okno, "cmbPojazd");
                        // The combo lists registration numbers sorted, so Items[1] below is WA
                        // 12345, the number of order ZT/1.
                        Assert.Equal(new[] { "PO 999", "WA 12345" }, ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)pojazd.Edit).Items.Cast<object>().Select(p => p.ToString()));
                        pojazd.EditValue = ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)pojazd.Edit).Items[1];
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Assert.Equal(2, widok.RowCount);
                        // The expected 120 is an int, so the kilometre cell holds an int even
                        // though the order's IloscKM was set from a decimal.
                        Assert.Equal(new object[] { "ZT/1", 500m, 120, 0.5m }, new[] { "Numer", "Ilosc_Odpady", "IloscKM", "KosztKg" }.Select(p => widok.GetRowCellValue(0, p)));
                        Assert.Equal(0, widok.GetRowCellValue(1, "IloscKM"));
                    }
                });
            });
        }

        /// <summary>
        /// Three deposit lines at 2 per unit; the Beta line of 70 is settled. The per-item report
        /// sums only the unsettled ones: 100 + 50 = 150 units worth 300. The per-contractor report
        /// lists Alfa and Beta.
        /// </summary>
        [Fact]
        public void DepositGoodsListTheUnsettledLinesPerItemAndPerContractor()
        {
            NaSesji(sesja =>
            {
                foreach (var (kontrahent, ilosc, rozliczona) in new[] { ("Alfa", 100m, false), ("Beta", 50m, false), ("Beta", 70m, true) })
                {
                    var przyjecie = new Allemex.Odpady.PrzyjecieDepozytowe(sesja) { DataWystawienia = DateTime.Today, Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = kontrahent } };
                    przyjecie.Save();
                    new Allemex.Odpady.PrzyjecieDepozytowe_Pozycja(sesja) { Dokument = przyjecie, NazwaTowaru = "Akumulatory", KodOdpadu = "16 06 01", CenaNetto = 2m, IloscTowaru = ilosc, WartoscNetto = 2m * ilosc, Rozliczona = rozliczona }.Save();
                }
                OnSta(() =>
                {
                    Odswiezony<Allemex.Odpady.Raporty_TowarDepozytowy_Okno>("PrzyciskOdswiez_ItemClick", null, null, (okno, widok) =>
                    {
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal((150m, 300m), ((decimal)widok.GetRowCellValue(0, "IloscTowaru"), (decimal)widok.GetRowCellValue(0, "WartoscNetto")));
                    });
                    Odswiezony<Allemex.Odpady.Raporty_TowarDepozytowy_Kontrahenci_Okno>("Przycisk_Odswiez_ItemClick", null, null, (okno, widok) =>
                        Assert.Equal(new object[] { "Alfa", "Beta" }, Enumerable.Range(0, widok.RowCount).Select(i => widok.GetRowCellValue(i, "NazwaKontrahenta"))));
                });
            });
        }

        /// <summary>
        /// Add and Modify run on the same record, so one report remains with number S/2 and last
        /// year as its year. Deleting it leaves the table empty.
        /// </summary>
        [Fact]
        public void MunicipalCollectorReportsListAddsModifiesAndDeletesAReport()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var lista = OtworzZDrzewa<Allemex.Dodatki.BDO.GUI.Komunalne.BDO_Sprawozdanie_Kom_Odbierajacy_Lista>())
                {
                    // Each button's edit window gets the number set on the edited object and is
                    // closed with OK.
                    foreach (var (przycisk, numer) in new[] { ("Przycisk_Dodaj_ItemClick", "S/1"), ("Przycisk_Modyfikuj_ItemClick", "S/2") })
                        using (KontenerOknoTests.Gdy<Allemex.Dodatki.Interfejs.Przegladanie_Pojedyncze_Ekran>(okno => { ((Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Komunalne_Odbierajacy)okno.xModel.xObiekt).Numer = numer; okno.DialogResult = DialogResult.OK; }))
                            KontenerOknoTests.Obsluz(lista, przycisk);
                    // A new Session on the same data layer reads what was committed, not the test
                    // session's cached objects.
                    var zapisane = new XPCollection<Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Komunalne_Odbierajacy>(new Session(sesja.DataLayer));
                    Assert.Equal(("S/2", DateTime.Today.Year - 1), (zapisane.Single().Numer, zapisane.Single().Rok));
                    Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                    // The delete handler runs inside the scope returned by
                    // ListyDodatkiDemontazTests.Tak.
                    using (ListyDodatkiDemontazTests.Tak()) KontenerOknoTests.Obsluz(lista, "Przycisk_Usun_ItemClick");
                    Assert.Empty(new XPCollection<Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Komunalne_Odbierajacy>(new Session(sesja.DataLayer)));
                }
            }));
        }

        /// <summary>FPOM purchases from Jan Kowalski: 40 kg this week, 10 kg a year ago, 1.5 a kg.</summary>
        static void Fpom(Session sesja)
        {
            // One contractor sells 40 kg today and 10 kg a year ago at 1.5 per kg, so the line
            // values are 60 and 15.
            var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan Kowalski", DowodOsobisty = "ABC123456", Miasto = "Zielonka" };
            foreach (var (data, masa) in new[] { (DateTime.Today, 40m), (DateTime.Today.AddYears(-1), 10m) })
            {
                var fpom = new Allemex.Odpady.xFPOM(sesja) { DataWystawienia = data, Kontrahent = kontrahent };
                fpom.Save();
                new Allemex.Odpady.xFPOMPozycja(sesja) { Dokument = fpom, NazwaTowaru = "Złom", MasaOdpadow = masa, CenaNetto = 1.5m, WartoscNetto = masa * 1.5m }.Save();
            }
        }

        /// <summary>
        /// With DataOd two years back, both purchases fall in the period and are summed into one
        /// row for the contractor: 60 + 15 = 75.
        /// </summary>
        [Fact]
        public void FpomTurnoverSumsThePeriodsNetValuePerContractor()
        {
            NaSesji(sesja =>
            {
                Fpom(sesja);
                OnSta(() =>
                {
                    Odswiezony<Allemex.Odpady.Raporty.Raport_FPOM_Obroty>("Przycisk_Odswiez_ItemClick", "DataOd", DateTime.Today.AddYears(-2), (okno, widok) =>
                    {
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal(new object[] { "Jan Kowalski", "ABC123456", 75m }, new[] { "Kontrahent", "DowodOsobisty", "WartoscNetto" }.Select(p => widok.GetRowCellValue(0, p)));
                    });
                });
            });
        }

        /// <summary>
        /// With DataOd one week back, only today's 40 kg line worth 60 is listed. The settings
        /// reset must then set DataOd back to today's date.
        /// </summary>
        [Fact]
        public void FpomLinesListThePeriodsLinesWithTheirContractorAndItsResetGivesTodayBack()
        {
            NaSesji(sesja =>
            {
                Fpom(sesja);
                OnSta(() =>
                {
                    Odswiezony<Allemex.Odpady.Raporty.Raport_FPOM_Pozycje>("Przycisk_Odswiez_ItemClick", "DataOd", DateTime.Today.AddDays(-7), (okno, widok) =>
                    {
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal(new object[] { "Jan Kowalski", "ABC123456", "Zielonka", 40m, 60m }, new[] { "Dokument.Kontrahent.Nazwa", "Dokument.Kontrahent.DowodOsobisty", "Dokument.Kontrahent.Miasto", "MasaOdpadow", "WartoscNetto" }.Select(p => widok.GetRowCellValue(0, p)));
                        KontenerOknoTests.Obsluz(okno, "MenuUstawienia_Resetuj_ItemClick");
                        Assert.Equal(DateTime.Today, Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue);
                    });
                });
            });
        }

        /// <summary>
        /// From two years back, both lines are listed, oldest first: the 10 kg of last year, then
        /// today's 40 kg.
        /// </summary>
        [Fact]
        public void FpomPurchasesByDateListThePeriodsLinesInDateOrder()
        {
            NaSesji(sesja =>
            {
                Fpom(sesja);
                OnSta(() => Odswiezony<Allemex.Odpady.Raporty.Raporty_FPOM_ZakupyData>("PrzyciskOdswiez_ItemClick", "DataOd", DateTime.Today.AddYears(-2), (okno, widok) =>
                    Assert.Equal(new object[] { 10m, 40m }, Enumerable.Range(0, widok.RowCount).Select(i => widok.GetRowCellValue(i, "MasaOdpadow")))));
            });
        }
    }
}
