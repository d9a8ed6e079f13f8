/*
 * Tests the DZ vehicle intake both as a business object and through its list window. The object
 * tests build intakes in a UnitOfWork over a fresh store from NowaWarstwa and call Przelicz or
 * GenerujNumer directly. The list tests first make a fresh store XPO's default through
 * NowaDomyslnaBaza, because the list window is created with no session passed in. They then store
 * intakes through a separate unit and drive the window's bar items. Each outcome is read back
 * through a new Session on the same data layer, so what is checked is what reached the store.
 */
using System.Linq;
using Allemex.DemontazPojazdow;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The DZ vehicle intake (PrzyjeciePojazdu_DZ) and its list: totals, numbering and the list's jobs.
    /// </summary>
    public class PrzyjeciePojazduDZTests : KeepsXpoDefaults
    {
        /// <summary>A new empty store made XPO's default, as the program's windows reach it.</summary>
        static IDataLayer NowaDomyslnaBaza()
        {
            // Both the default data layer and the default session are replaced, so a window
            // reaching either of them sees this new store.
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            return XpoDefault.DataLayer;
        }

        /// <summary>Opens the intake list, focuses its first row and clicks the bar item.</summary>
        static void KliknijNaLiscie(string Przycisk)
        {
            OnSta(() =>
            {
                // The using disposes the list once the clicked item's handler has returned.
                using (var lista = new Lista_PrzyjeciePojazdu_DZ())
                {
                    lista.Show();
                    // Row 0 is focused so the clicked item acts on the first listed intake, which
                    // in these tests is the only one stored.
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, Przycisk).PerformClick();
                }
            });
        }

        static IDataLayer NowaWarstwa()
        {
            // A fresh GUID in the server name makes each call's connection string different, so
            // each layer gets its own store.
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            // DatabaseAndSchema lets XPO create both the database and the tables for the
            // persistent classes on first use.
            return XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
        }

        [Fact]
        public void IntakeTotalsSumTheVehicleLinesWastesAndPayments()
        {
            var uow = new UnitOfWork(NowaWarstwa());
            var dz = new PrzyjeciePojazdu_DZ(uow) { WartoscPodatku = 64m };
            // The two vehicle lines give 2.50 × 400 = 1000 and 3.00 × 200 = 600, which are the
            // expected value 1600 and mass 400 + 200 = 600.
            dz.LiniePojazdy.Add(new PrzyjeciePojazdu_DZ_Pozycja(uow) { Cena = 2.50m, Masa = 400m });
            dz.LiniePojazdy.Add(new PrzyjeciePojazdu_DZ_Pozycja(uow) { Cena = 3.00m, Masa = 200m });
            dz.Odpady.Add(new PrzyjeciePojazdu_DZ_Odpad(uow) { Masa = 35m });
            dz.Platnosci.Add(new PrzyjeciePojazdu_DZ_Platnosc(uow) { Kwota = 1000m });

            // The totals are asserted only after Przelicz, which fills them from the lines, wastes
            // and payments added above.
            dz.Przelicz();

            Assert.Equal(1600m, dz.WartoscCalkowita);
            Assert.Equal(600m, dz.MasaCalkowita);
            // The waste mass of 35 is counted apart from the 600 of the vehicle lines.
            Assert.Equal(35m, dz.MasaCalkowitaOdpadow);
            // 1536 is the 1600 total less the 64 set as WartoscPodatku.
            Assert.Equal(1536m, dz.ZobowiazaniePoPotraceniuKaucji);
            // Rozliczenie equals the single payment of 1000.
            Assert.Equal(1000m, dz.Rozliczenie);
        }

        [Fact]
        public void IntakeTakesTheNextPaddedNumberOfItsSeries()
        {
            var uow = new UnitOfWork(NowaWarstwa());
            // KolejnyNumer 6 is the counter before numbering; with TypNumeracji 1 the expected
            // result is the series, a space and the next number padded to four digits.
            var seria = new PrzyjeciePojazdu_DZ_Seria(uow) { Seria = "pz", KolejnyNumer = 6, TypNumeracji = 1 };
            // The series is committed before numbering; the next test shows that a series the
            // store does not hold yields no number.
            uow.CommitChanges();
            var dz = new PrzyjeciePojazdu_DZ(uow) { Seria = seria };

            dz.GenerujNumer();

            Assert.Equal("pz 0007", dz.Numer);
            // The series counter is advanced to the number just used, so 6 becomes 7.
            Assert.Equal(7, seria.KolejnyNumer);
        }

        [Fact]
        public void IntakeWhoseSeriesTheStoreDoesNotHoldIsLeftWithoutANumber()
        {
            var uow = new UnitOfWork(NowaWarstwa());
            // The series exists only inside the unit and is never committed, so the store holds no
            // such series.
            var dz = new PrzyjeciePojazdu_DZ(uow) { Seria = new PrzyjeciePojazdu_DZ_Seria(uow) { Seria = "pz", KolejnyNumer = 6, TypNumeracji = 1 } };

            dz.GenerujNumer();

            Assert.Null(dz.Numer);
            // The same with the wide numbering switched on in the program's settings.
            string ini = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Konfiguracja", "program.ini");
            // The setting is written to Konfiguracja\program.ini under the base directory, and the
            // finally writes 0 back even if GenerujNumer throws, so the setting is left switched
            // off.
            Allemex.Dodatki.UstawieniaProgramu.Zapisz_Dane(ini, @"Dodatki\DemontazPojazdow\PrzyjeciePojazdu_DZ", "DuzeZaswiadczeniePrzyjeciaPojazdu", "1");
            try { dz.GenerujNumer(); }
            finally { Allemex.Dodatki.UstawieniaProgramu.Zapisz_Dane(ini, @"Dodatki\DemontazPojazdow\PrzyjeciePojazdu_DZ", "DuzeZaswiadczeniePrzyjeciaPojazdu", "0"); }
            Assert.Null(dz.Numer);
        }

        [Fact]
        public void IntakeListOpensWithTheStoredIntakes()
        {
            var warstwa = NowaDomyslnaBaza();
            using (var uow = new UnitOfWork(warstwa))
            {
                // Both intakes are committed and the unit disposed before the list opens, so the
                // list has to read them from the store.
                new PrzyjeciePojazdu_DZ(uow) { Numer = "DZ 1" };
                new PrzyjeciePojazdu_DZ(uow) { Numer = "DZ 2" };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var lista = new Lista_PrzyjeciePojazdu_DZ())
                {
                    lista.Show();
                    // A RowCount of 2 means the list shows exactly the two stored intakes.
                    Assert.Equal(2, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                }
            });
        }

        [Fact]
        public void DeletingAnIntakeTakesItsVehicleOffTheWarehouse()
        {
            var warstwa = NowaDomyslnaBaza();
            using (var uow = new UnitOfWork(warstwa))
            {
                // The intake points at a warehouse vehicle, and deleting the intake is expected to
                // remove that vehicle as well.
                var pojazd = new xMagazynSamochodow(uow) { NumerVIN = "VIN1" };
                new PrzyjeciePojazdu_DZ(uow) { Numer = "DZ 1", Pojazd = pojazd };
                uow.CommitChanges();
            }
            KliknijNaLiscie("PrzyciskUsun");
            // A new Session reads the store rather than objects cached by the list's session.
            var sesja = new Session(warstwa);
            Assert.Empty(new XPCollection<PrzyjeciePojazdu_DZ>(sesja));
            Assert.Empty(new XPCollection<xMagazynSamochodow>(sesja));
        }

        [Fact]
        public void MarkingThePccTaxPaidRecordsItsPaymentFromTheRoundedLineTotals()
        {
            var warstwa = NowaDomyslnaBaza();
            int id;
            using (var uow = new UnitOfWork(warstwa))
            {
                var dz = new PrzyjeciePojazdu_DZ(uow) { Numer = "DZ 7" };
                // The intake is committed first so it has a stored Id, which the goods lines then
                // take in Dokument as a plain number.
                uow.CommitChanges();
                id = dz.Id;
                new PrzyjeciePojazdu_DZ_Towar(uow) { Dokument = id, WartoscNetto = 1000m, KwotaPodatku = 20.004m };
                new PrzyjeciePojazdu_DZ_Towar(uow) { Dokument = id, WartoscNetto = 500.004m, KwotaPodatku = 10.002m };
                uow.CommitChanges();
            }
            KliknijNaLiscie("MenuSpecjalne_Oznacz_ZaplaconoPCC");
            var sesja = new Session(warstwa);
            var platnosc = new XPCollection<Allemex.DokumentPlatnosci>(sesja).Single();
            Assert.Equal("DZ 7", platnosc.DokWys);
            // Podstawa 1500.00 is 1000 + 500.004 rounded to two places.
            Assert.Equal(1500.00m, platnosc.ElementyKKPCCDoAkceptacji.Single().Podstawa);
            // Podatek 30.01 is 20.004 + 10.002 = 30.006 rounded. Rounding each line first would
            // give 20.00 + 10.00 = 30.00, so the amounts are summed before rounding.
            Assert.Equal(30.01m, platnosc.ElementyKKPCCDoAkceptacji.Single().Podatek);
            // Marking the tax as paid also stamps the intake's confirmation date.
            Assert.NotNull(sesja.GetObjectByKey<PrzyjeciePojazdu_DZ>(id).PlatnoscPCC3DataPotwierdzenia);
        }

        [Fact]
        public void MarkingThePccDeclarationSentStampsTheIntake()
        {
            var warstwa = NowaDomyslnaBaza();
            using (var uow = new UnitOfWork(warstwa)) { new PrzyjeciePojazdu_DZ(uow) { Numer = "DZ 3" }; uow.CommitChanges(); }
            KliknijNaLiscie("MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC");
            Assert.NotNull(new XPCollection<PrzyjeciePojazdu_DZ>(new Session(warstwa)).Single().PlatnoscPCC3DataWyslania);
        }

        [Fact]
        public void ModifyingAnIntakeOpensItsEditorWhoseOkStoresTheChanges()
        {
            var warstwa = NowaDomyslnaBaza();
            using (var uow = new UnitOfWork(warstwa)) { new PrzyjeciePojazdu_DZ(uow) { Numer = "DZ 4" }; uow.CommitChanges(); }
            OnSta(() =>
            {
                using (var lista = new Lista_PrzyjeciePojazdu_DZ())
                {
                    lista.Show();
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskModyfikuj").PerformClick();
                    // The editor is still open when PerformClick returns, so it is found among the
                    // open forms; Last takes the one opened most recently.
                    var edytor = System.Windows.Forms.Application.OpenForms.OfType<PrzyjeciePojazdu_DZ_Dane_Modyfikacja>().Last();
                    Field<DevExpress.XtraEditors.TextEdit>(edytor, "Komentarz").EditValue = "bez kół";
                    Field<DevExpress.XtraEditors.SimpleButton>(edytor, "PrzyciskOK").PerformClick();
                }
            });
            // The comment is read back from the store after the list is disposed, which proves
            // that OK stored it.
            Assert.Equal("bez kół", new XPCollection<PrzyjeciePojazdu_DZ>(new Session(warstwa)).Single().Komentarz);
        }

        [Fact]
        public void PccExportWritesTheDataFileOfEachUnsentIntake()
        {
            var warstwa = NowaDomyslnaBaza();
            using (var uow = new UnitOfWork(warstwa))
            {
                // Only DZ 9/2026 is unsent; DZ 10/2026 already has PlatnoscPCC3DataWyslania and
                // must produce no file.
                var dz = new PrzyjeciePojazdu_DZ(uow) { Numer = "DZ 9/2026", Plater = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Nowak Jan" }, Pojazd = new xMagazynSamochodow(uow) { NumerVIN = "WVW123" } };
                dz.LiniePojazdy.Add(new PrzyjeciePojazdu_DZ_Pozycja(uow) { Marka = "VW", NumerRejestracyjny = "AB 123" });
                new PrzyjeciePojazdu_DZ(uow) { Numer = "DZ 10/2026", PlatnoscPCC3DataWyslania = System.DateTime.Today };
                uow.CommitChanges();
            }
            // The expected file name replaces the space and slash of "DZ 9/2026" with underscores.
            string plik = System.IO.Path.Combine(Allemex.Odpady.Opakowania.KatalogRaportow, "PCC3", "DZ_9_2026.xml");
            // Any file left from an earlier run is removed first, so a file found afterwards comes
            // from this export.
            System.IO.File.Delete(plik);
            OnSta(() =>
            {
                var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                // Every 100 ms the timer closes any open form whose type name contains MessageBox,
                // so a message shown by the export does not hold the test.
                zegar.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                zegar.Start();
                using (var lista = new Lista_PrzyjeciePojazdu_DZ())
                {
                    lista.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuEksportuj_PCC3_XML").PerformClick();
                }
                // Disposing the timer stops it after the list has closed.
                zegar.Dispose();
            });
            string tresc = System.IO.File.ReadAllText(plik);
            Assert.Contains("<nazwa>Nowak Jan</nazwa>", tresc);
            Assert.Contains("<VIN>WVW123</VIN>", tresc);
            // No file starting with DZ_10 means the intake already marked as sent was skipped.
            Assert.Empty(System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(plik), "DZ_10*"));
            System.IO.File.Delete(plik);
        }

        [Fact]
        public void CsvExportWritesTheListedIntakes()
        {
            var warstwa = NowaDomyslnaBaza();
            using (var uow = new UnitOfWork(warstwa)) { new PrzyjeciePojazdu_DZ(uow) { Numer = "DZ 5", WartoscPodatku = 12.5m }; uow.CommitChanges(); }
            // The export files already in the folder are listed first; Except then leaves only the
            // file this export wrote, and Single fails unless there is exactly one.
            var przed = System.IO.Directory.GetFiles(Allemex.Odpady.Opakowania.KatalogRaportow, "Przyjęcia pojazdów DZ_*.csv");
            KliknijNaLiscie("MenuEksportuj_CSV");
            string plik = System.IO.Directory.GetFiles(Allemex.Odpady.Opakowania.KatalogRaportow, "Przyjęcia pojazdów DZ_*.csv").Except(przed).Single();
            // "DZ 5;" checks that the intake's number is written as a field ended by a semicolon.
            Assert.Contains("DZ 5;", System.IO.File.ReadAllText(plik));
            System.IO.File.Delete(plik);
        }
    }
}
