/*
 * Opens report windows the way the report tree does, drives them through their period fields and
 * buttons, and checks what each lists or how it fails. Tests that need data replace XPO's default
 * data layer or session with one built on a connection string naming a fresh "srv-" server. They
 * fill it through a session or unit of work and restore the previous default in finally, so later
 * tests get theirs back. Every test body runs inside OnSta. Kwartalne holds the setup shared by
 * the quarterly coefficient tests: the active commune, its own store, the three-month period and
 * the refresh.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Raporty;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Report windows of Raporty: each one asked for a period the way
    /// the report tree opens it.
    /// </summary>
    [Collection("Reports UI")]
    public class RaportyOkresZDrzewaTests
    {
        /// <summary>
        /// With no data of its own, the purchase report shows an error box when generating and
        /// leaves its grid empty. The print preview then shows a waiting panel with the no-results
        /// text.
        /// </summary>
        [Fact]
        public void PurchaseReportReportsTheMissingLocalDatabaseAndItsPreviewSaysThereAreNoResults()
        {
            OnSta(() =>
            {
                using (var okno = new RaportZakupowSkupuGrupyCeny_Fizyczne_Okno())
                {
                    okno.Show();
                    // The period covers the whole month. Its end date shows up again below in the
                    // static dato, as text in year-month-day order.
                    Field<DevExpress.XtraEditors.DateEdit>(okno, "data_od").DateTime = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraEditors.DateEdit>(okno, "data_do").DateTime = new DateTime(2026, 3, 31);
                    string tytul = null;
                    // PerformClick does not return while the modal box is open. A UI timer ticking
                    // on the same message loop finds the box by its type name, keeps its title and
                    // closes it; if no box shows, tytul stays null and the title assertion fails.
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        var komunikat = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                        if (komunikat == null) return;
                        tytul = komunikat.Text;
                        komunikat.Close();
                    };
                    zegar.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskGenerujRaport").PerformClick();
                    // Disposing the timer stops it from acting on forms opened after the click.
                    zegar.Dispose();
                    Assert.Equal("Błąd", tytul);
                    Assert.Equal("2026-03-31", StanKasyPierwszPrzetwarzania.dato);
                    Assert.Equal(0, Field<DevExpress.XtraGrid.GridControl>(okno, "ListaKasy").MainView.RowCount);
                    // The preview runs after the empty generation, so the WaitingForm in
                    // panelControl1 must carry the no-results message. Single fails if there is
                    // none or more than one.
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskPodgladWydruku").PerformClick();
                    var panel = Field<DevExpress.XtraEditors.PanelControl>(okno, "panelControl1");
                    Assert.Equal("Brak wyników dla zadanych kryteriów wyszukiwania.", panel.Controls.OfType<WaitingForm>().Single().MessageText);
                }
            });
        }

        /// <summary>
        /// A protocol, an income link and a KPO link, all active and dated in the period, give the
        /// refresh something to query. The click is expected to throw InvalidPropertyPathException
        /// with a message naming TypDokumentu.
        /// </summary>
        [Fact]
        public void Pps3SummaryFailsAsXpoFailsOnTheDocumentTypeItsCriteriaAsksOfTheProtocols()
        {
            OnSta(() =>
            {
                // The default session is kept and replaced, because the objects below are made on
                // XpoDefault.Session. Finally puts the previous session back even when an
                // assertion fails.
                var przed = DevExpress.Xpo.XpoDefault.Session;
                DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.GetDataLayer(
                    DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"),
                    DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
                try
                {
                    var sesja = DevExpress.Xpo.XpoDefault.Session;
                    var towar = new Allemex.Odpady.Towar(sesja) { NazwaTowaru = "Pralka" };
                    var protokol = new Allemex.Odpady.ZSEiE.PPS_3(sesja) { Towar = towar, DataWystawienia = new DateTime(2026, 3, 5), IloscTowaru = 120 };
                    protokol.Save();
                    var odpady = new RodzajPolaczeniaOdpady.PolaczeniaPrzychodu(sesja) { NumerOdpadow = Guid.NewGuid(), Aktywny = "T", DataPrzychodu = new DateTime(2026, 3, 5) };
                    odpady.Save();
                    // Ties the saved protocol, its goods and the income record together in one
                    // link record.
                    new RodzajPolaczeniaOdpady.PolaczeniaOdpadyKPO(sesja) { Protokol = protokol, Towar = towar, Odpady = odpady, Aktywny = "T", DataPrzychodu = new DateTime(2026, 3, 5) }.Save();
                    using (var okno = new Raport_PPS_3_Zestawienie())
                    {
                        okno.Show();
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
                        var blad = Assert.Throws<DevExpress.Data.Filtering.InvalidPropertyPathException>(
                            () => Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Odswiez").PerformClick());
                        Assert.Contains("TypDokumentu", blad.Message);
                    }
                }
                finally { DevExpress.Xpo.XpoDefault.Session = przed; }
            });
        }

        /// <summary>
        /// Two tree codes differ only in IRW status. Two registry points, one per code, share one
        /// vehicle. The report must keep only the point whose code is accepted, with its vehicle
        /// and that vehicle's Plac resolved.
        /// </summary>
        [Fact]
        public void UksReportListsTodaysRegistryPointsWithAnAcceptedCodeAndTheirVehicle()
        {
            OnSta(() =>
            {
                var przed = DevExpress.Xpo.XpoDefault.DataLayer;
                DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(
                    DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"),
                    DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                try
                {
                    var sesja = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer);
                    new Allemex.Raporty.DB49.Omega.DrzewoElektr(sesja) { Kod = "16 02 14", IRWDE29Status = Allemex.Raporty.DB49.Enums.IRWStatusy.Zaakceptowany };
                    new Allemex.Raporty.DB49.Omega.DrzewoElektr(sesja) { Kod = "16 01 04", IRWDE29Status = Allemex.Raporty.DB49.Enums.IRWStatusy.Niezaakceptowany };
                    var plac = new ZamowieniaKlas.KontoBankowe(sesja) { Nazwa = "Plac Nysa" };
                    var pojazd = new ZamowieniaKlas.Pojazd(sesja) { NumerRejestracyjny = "ONY 1234", Plac = plac };
                    // Committed before the points are made, so pojazd.ID read below is the key
                    // stored for the vehicle.
                    sesja.CommitChanges();
                    foreach (var kod in new[] { "16 02 14", "16 01 04" })
                    {
                        // Both dates are today, and the point number is P/ plus its code, so the
                        // one expected row is P/16 02 14.
                        var punkt = new Allemex.Raporty.Omega.PunktRzut(sesja) { NumerGlobalny = "P/" + kod, Data = DateTime.Today, DataZmiany = DateTime.Today, ID_EwidencjaPojazdu = pojazd.ID };
                        punkt.KoduyOdpadow_obj.Add(new Allemex.Raporty.Omega.PunktRzut_KodOdpadu(sesja) { Kod = kod });
                    }
                    sesja.CommitChanges();
                    // No button is pressed and the window is not shown. The grid's DataSource is
                    // read right after construction and already holds the rows.
                    using (var okno = new Raport_UKS_Pozycje())
                    {
                        var wiersze = (System.Collections.Generic.IList<Allemex.Dodatki.PozycjaRaportu>)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource;
                        var wiersz = Assert.Single(wiersze);
                        Assert.Equal("P/16 02 14", wiersz.PozycjaEwidencji);
                        Assert.Equal("ONY 1234", wiersz.PozycjaEwidencji_Pojazd.NumerRejestracyjny);
                        Assert.Equal("Plac Nysa", wiersz.PozycjaEwidencji_Plac.Nazwa);
                        Assert.True(wiersz.ModulDrzewa);
                    }
                }
                finally { DevExpress.Xpo.XpoDefault.DataLayer = przed; }
            });
        }

        /// <summary>
        /// Three cards: KPO/1 in the period from a type 2 contractor, KPO/2 in the period from type
        /// 1, and KPO/3 of type 2 dated after the period. With type "2" and the **Wszyscy group,
        /// only KPO/1 remains.
        /// </summary>
        [Fact]
        public void CollectedEquipmentReportListsThePeriodsKpoEquipmentOfTheChosenContractorType()
        {
            OnSta(() =>
            {
                var przed = DevExpress.Xpo.XpoDefault.DataLayer;
                DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(
                    DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"),
                    DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                try
                {
                    var sesja = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer);
                    foreach (var (numer, typ, data) in new[] { ("KPO/1", 2, new DateTime(2026, 3, 10)), ("KPO/2", 1, new DateTime(2026, 3, 11)), ("KPO/3", 2, new DateTime(2026, 4, 2)) })
                    {
                        var kpo = new Allemex.Odpady.xKPO(sesja) { Numer = numer, DataWystawienia = data, Przekazujacy = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Sklep " + numer, Typ = typ } };
                        kpo.Sprzet.Add(new Allemex.Odpady.xKPO_Sprzet(sesja) { NumerGrupy = "2", NazwaGrupy = "Lodówki", NazwaSprzetu = "Chłodziarka", Masa = 0.5m, WartoscNetto = 40 });
                    }
                    sesja.CommitChanges();
                    using (var okno = new Raport_ZebranySprzet_GrupyKontrahentow())
                    {
                        // The period and contractor type are given as text, and the window is
                        // never shown before the click.
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = "2026-03-01";
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = "2026-03-31";
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "TypKontrahenta").EditValue = "2";
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "cmbGrupa").EditValue = "**Wszyscy";
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UtworzRaport").PerformClick();
                        var wiersze = (System.Collections.IList)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource;
                        var wiersz = Assert.Single(wiersze.Cast<object>());
                        // Row properties are read by reflection. ZrodloPochodzenia for this card
                        // comes out as Zakup.
                        Assert.Equal("KPO/1", wiersz.GetType().GetProperty("NumerKPO").GetValue(wiersz));
                        Assert.Equal("Zakup", wiersz.GetType().GetProperty("ZrodloPochodzenia").GetValue(wiersz));
                    }
                }
                finally { DevExpress.Xpo.XpoDefault.DataLayer = przed; }
            });
        }

        [Fact]
        public void CollectedEquipmentReportCannotReadItsGroupsFromTheAccessFileHere()
        {
            OnSta(() =>
            {
                using (var okno = new Raport_ZebranySprzet_GrupyKontrahentow())
                {
                    // Calls the window's Shown handler directly. Reading the groups fails, and
                    // reflection wraps the InvalidOperationException about the Jet OLEDB provider
                    // in a TargetInvocationException.
                    var obsluga = okno.GetType().GetMethod("Raport_ZebranySprzet_GrupyKontrahentow_Shown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    var blad = Assert.Throws<System.Reflection.TargetInvocationException>(() => obsluga.Invoke(okno, new object[] { okno, EventArgs.Empty }));
                    Assert.IsType<InvalidOperationException>(blad.InnerException);
                    Assert.Equal("The 'Microsoft.Jet.OLEDB.4.0' provider is not registered on the local machine.", blad.InnerException.Message);
                }
                // A connection that failed in its constructor would throw again from its finalizer and end the process.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            });
        }

        /// <summary>
        /// Two sale protocols sit on the shop account's warehouse. WZ/1, from three days ago, is
        /// tied through a document generator to a report whose amount due is 123; WZ/2, from today,
        /// is in return mode. With invoice FV/1 stored, the list shows one row pairing WZ/1 with
        /// FV/1 at gross 123.
        /// </summary>
        [Fact]
        public void WzInvoiceListShowsTheMonthsShopSaleProtocolsWithTheirInvoices()
        {
            OnSta(() =>
            {
                var przed = DevExpress.Xpo.XpoDefault.DataLayer;
                DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(
                    DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"),
                    DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                try
                {
                    var sesja = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer);
                    var magazyn = new MagazynBS(sesja) { KONTO = Fasada.Konfig.KontoSklep };
                    var raport = new RaportNiefiskalnyBS(sesja) { NETTO = 100, VAT = 23, NALEZNOSC = 123 };
                    // NALEZNOSC 123 of the linked report is the value WartoscBrutto shows for this
                    // protocol.
                    new ProtokolSprzedazyBS(sesja) { Oid = "0A0B", KGT = 7, NR_DOKUMENTU = "WZ/1", DATA_WYSTAWIENIA = DateTime.Today.AddDays(-3), Magazyn = magazyn, GeneratorDokumentow = new GeneratorDokumentowBS(sesja) { RAPORT_NIEMAGUTOWY = raport } };
                    new ProtokolSprzedazyBS(sesja) { Oid = "0C0D", KGT = 8, NR_DOKUMENTU = "WZ/2", TRYB_ZWROT = true, DATA_WYSTAWIENIA = DateTime.Today, Magazyn = magazyn };
                    new DocumentObject(sesja) { TYP = 4, KGO = 9, NR_DOKUMENTU = "FV/1", STRING_MACIERZYSTYM = new byte[] { 0x0A, 0x0B }, STRING_PORZADKOWA = "<AWF>1</AWF>" };
                    sesja.CommitChanges();
                    using (var okno = new Raport_Zestawienie_WZ_Faktury())
                    {
                        // Showing the window fills the list; no refresh button is clicked.
                        okno.Show();
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").MainView;
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("WZ/1", widok.GetRowCellValue(0, "NumerWZ"));
                        Assert.Equal("FV/1", widok.GetRowCellValue(0, "NumerFVAT"));
                        Assert.Equal(123m, widok.GetRowCellValue(0, "WartoscBrutto"));
                    }
                }
                finally { DevExpress.Xpo.XpoDefault.DataLayer = przed; }
            });
        }
    

        /// <summary>
        /// One R3 line of 2000 in the commune, in the period's first month, gives one row for
        /// Testowo. Its KW_1_REC is 2, which is 2000 divided by 1000.
        /// </summary>
        [Fact]
        public void QuarterlyCoefficientsListTheCommuneWithTheRecoveredMassOfItsRegisterCards()
        {
            Kwartalne(new DateTime(2026, 1, 1), sesja =>
                new Allemex.Odpady.xKPO_Odpady(sesja) { KEO = new Allemex.Odpady.xKEO(sesja) { Numer = "KEO/1" }, KodOdpadu = "150101", RodzajOdpadu = "Opakowania z papieru", Proces = "R3", MasaOdpadow = 2000,
                    Data = new DateTime(2026, 1, 10), Miejsce_Gmina = "Testowo", Instalacja_NazwaPelna = "Sortownia" },
                widok =>
                {
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("Testowo", widok.GetRowCellValue(0, "Gmina"));
                    Assert.Equal(2m, widok.GetRowCellValue(0, "KW_1_REC"));
                });
        }

        /// <summary>
        /// The period starts two months before the year's turn. The KPO line in its first month
        /// gives KW_1_BIO 3 from a mass of 3000. The annual report's value 5 appears in both
        /// quarters three and four.
        /// </summary>
        [Fact]
        public void QuarterlyCoefficientsTakeTheAnnualReportsBioMassInEveryQuarterForACommuneTwoMonthsAfterTheStart()
        {
            // The commune's month (January) is the third of the period.
            Kwartalne(new DateTime(2025, 11, 1), sesja =>
            {
                // A second commune whose national code matches KOD_GMINY of the annual report's
                // detail row below.
                new Allemex.Dodatki.Slowniki.Gmina(sesja) { Nazwa = "Sąsiedzko", GminaKrajowy = "0201022" };
                new Allemex.Odpady.xKPO_Odpady(sesja) { KEO = new Allemex.Odpady.xKEO(sesja) { Numer = "KEO/1" }, KodOdpadu = "200201", RodzajOdpadu = "Odpady ulegające biodegradacji", Proces = "R3", MasaOdpadow = 3000,
                    Data = new DateTime(2025, 11, 10), Miejsce_Gmina = "Testowo", Instalacja_NazwaPelna = "Kompostownia" };
                // The detail row is dated at the end of the year before the period and belongs to
                // an annual report.
                var wiersz = new Allemex.Rejestry_odpadow.xOdpady_SprawozdaniaRoczneSzczegolowe(sesja) { KOD_GMINY = "0201022", Miesiac = new DateTime(2024, 12, 31),
                    Sprawozdanie = new Allemex.Rejestry_odpadow.xOdpady_SprawozdaniaRoczne(sesja) { Miesiac = Allemex.Dat.Ostatni1904 } };
                new Allemex.Rejestry_odpadow.xOdpady_Pozostaloscdos2001(sesja) { Szczegoly = wiersz, UN_0200400 = 5 };
            }, widok =>
            {
                Assert.Equal(3m, widok.GetRowCellValue(0, "KW_1_BIO"));
                Assert.Equal(5m, widok.GetRowCellValue(0, "KW_3_BIO"));
                Assert.Equal(5m, widok.GetRowCellValue(0, "KW_4_BIO"));
            });
        }

        // The quarterly coefficients of the active commune "Testowo" over the three months from Od, on a store of their own.
        static void Kwartalne(DateTime Od, Action<DevExpress.Xpo.UnitOfWork> dane, Action<DevExpress.XtraGrid.Views.Grid.GridView> sprawdz)
        {
            OnSta(() =>
            {
                // The data layer and active contractor are kept before being changed, so finally
                // can restore both even when an assertion fails.
                var przed = DevExpress.Xpo.XpoDefault.DataLayer;
                var aktywny = Allemex.Programy.Srodowisko.KontrahentAktywny;
                DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(
                    DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"),
                    DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                try
                {
                    var sesja = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer);
                    // The active contractor's Gmina names the commune the tests expect rows for.
                    // The dictionary entry gives that commune its national code.
                    var gmina = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Urząd Gminy Testowo", Gmina = "Testowo", NIP = "1112223344" };
                    new Allemex.Dodatki.Slowniki.Gmina(sesja) { Nazwa = "Testowo", GminaKrajowy = "0201011" };
                    // The test's own data goes into the same unit of work and is committed
                    // together with the commune, before the window exists.
                    dane(sesja);
                    sesja.CommitChanges();
                    // Set only after the commit; finally puts the previous active contractor back.
                    Allemex.Programy.Srodowisko.KontrahentAktywny = gmina;
                    using (var okno = new Raport_Kwartalne_Wspolczynniki())
                    {
                        okno.Show();
                        okno.DataOd = Od;
                        // The end is the day before three months later. Starting on the first of
                        // November, this gives the 31st of January, so the period spans three
                        // whole calendar months.
                        okno.DataDo = Od.AddMonths(3).AddDays(-1);
                        // The checks run on the grid view only after this refresh, so sprawdz
                        // always sees the rows for the period set above.
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                        sprawdz((DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").MainView);
                    }
                }
                finally { DevExpress.Xpo.XpoDefault.DataLayer = przed; Allemex.Programy.Srodowisko.KontrahentAktywny = aktywny; }
            });
        }
    }
}
