/*
 * Drives the windows and models of the waste subfolders against rows seeded through a fresh
 * default session. They cover PostgreSQL import, ZSEiE equipment attachments and receipts,
 * municipal reports and supplements, invoices and notes, weighings, warehouse stock, processing,
 * medical waste and equipment transfers. Most tests swap XpoDefault's data layer through
 * NowaDomyslnaSesja and save their objects. Inside OnSta they show a window, set controls reached
 * by name through Field and click its buttons. They then re-read the results through a new Session
 * or UnitOfWork over XpoDefault.DataLayer, so that cached objects cannot hide what was actually
 * stored. Windows and message boxes opened by a blocking click are answered by WinForms timers or
 * Application.Idle handlers that find them in Application.OpenForms. The import test starts its
 * own PostgreSQL server through SerwerPostgreSQL and stops it on dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dokumenty.ZSEiE;
using Allemex.Odpady.ImportowanieDanych;
using Allemex.Odpady.Komunalne.Model;
using Allemex.Odpady.ZSEiE;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Npgsql;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The waste part's subfolders AllegroSandBox, ImportowanieDanych, Komunalne, ZSEiE and Faktury:
    /// their jobs run through their own windows and models.
    /// </summary>
    public class OdpadySubfoldersTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Puts a new layer into XpoDefault.DataLayer and a Session over it into
        /// XpoDefault.Session. Objects saved through the returned session are then visible to
        /// windows that read XpoDefault, and they must be created after this call.
        /// </summary>
        static Session NowaDomyslnaSesja()
        {
            XpoDefault.DataLayer = NowaWarstwa();
            return XpoDefault.Session = new Session(XpoDefault.DataLayer);
        }

        /// <summary>
        /// A PostgreSQL server of this machine (Debian's postgresql package) in a folder of its own,
        /// reached only through its socket in that folder on the port the import window uses (5432),
        /// so it takes no TCP port. Stopped and removed when disposed.
        /// </summary>
        sealed class SerwerPostgreSQL : IDisposable
        {
            /// <summary>
            /// A fresh folder per server under the temp path; the "N" format gives 32 hex digits
            /// without dashes. It holds the data directory, the log and the server's socket, and
            /// its path is what clients pass as the host.
            /// </summary>
            public readonly string Katalog = Path.Combine(Path.GetTempPath(), "pg-" + Guid.NewGuid().ToString("N"));
            /// <summary>
            /// The bin folder of the first installed PostgreSQL version under /usr/lib/postgresql
            /// that contains initdb, or null when there is none.
            /// </summary>
            readonly string bin;
            /// <summary>
            /// The cluster's data directory, inside Katalog, so that Dispose removes it along with
            /// the socket and the log.
            /// </summary>
            string Dane => Path.Combine(Katalog, "dane");

            /// <summary>
            /// Creates the cluster, starts the server and creates the database baza, in that order.
            /// Each step goes through Uruchom, which fails the test on a non-zero exit code, so a
            /// failed step stops the later ones.
            /// </summary>
            public SerwerPostgreSQL(string baza)
            {
                // Version folders without initdb are skipped. Directory.GetDirectories does not
                // guarantee any order, so with several versions installed, any one that has initdb
                // may be picked.
                bin = Directory.Exists("/usr/lib/postgresql") ? Directory.GetDirectories("/usr/lib/postgresql").Select(d => Path.Combine(d, "bin")).FirstOrDefault(d => File.Exists(Path.Combine(d, "initdb"))) : null;
                // Fails with an install hint before any folder is made.
                Assert.True(bin != null, "PostgreSQL is not installed (apt-get install postgresql)");
                Directory.CreateDirectory(Katalog);
                // The folder is opened to every user so that the postgres account, used below when
                // running as root, can write the data, socket and log into it.
                Uruchom("chmod", "777 " + Katalog);
                // The superuser is named import. Trust auth accepts connections without checking a
                // password, so the password typed into the settings dialog later is never
                // verified.
                Uruchom(Path.Combine(bin, "initdb"), $"-D {Dane} -U import --auth=trust -E UTF8", jakoPostgres: true);
                // -w waits for the server to come up, for at most 60 seconds. -p 5432 sets the
                // port number in the socket file's name, -k puts the socket into the folder, and
                // an empty listen_addresses turns TCP off.
                Uruchom(Path.Combine(bin, "pg_ctl"), $"-D {Dane} -w -t 60 -o \"-p 5432 -k {Katalog} -c listen_addresses=''\" -l {Katalog}/log start", jakoPostgres: true);
                // createdb reaches the server through the socket folder given as -h, logging in as
                // the import superuser.
                Uruchom(Path.Combine(bin, "createdb"), $"-h {Katalog} -p 5432 -U import {baza}", jakoPostgres: true);
            }

            /// <summary>
            /// True only when the process runs under the user name root.
            /// </summary>
            static bool Root => Environment.UserName == "root";

            /// <summary>
            /// Runs a program and fails the test unless it ends within 90 seconds with exit code 0.
            /// Its standard output and error are read to the end first and included in the failure
            /// message. With jakoPostgres under root, the command is wrapped as runuser -u
            /// postgres, since initdb and pg_ctl refuse to run as root. Otherwise the current user
            /// runs it directly.
            /// </summary>
            static void Uruchom(string program, string argumenty, bool jakoPostgres = false)
            {
                var info = jakoPostgres && Root ? new ProcessStartInfo("runuser", $"-u postgres -- {program} {argumenty}") : new ProcessStartInfo(program, argumenty);
                info.UseShellExecute = false;
                // Both streams are redirected, which needs UseShellExecute to be false, as set
                // above.
                info.RedirectStandardOutput = info.RedirectStandardError = true;
                using (var p = Process.Start(info))
                {
                    string wyjscie = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                    Assert.True(p.WaitForExit(90000), program + " did not end");
                    Assert.True(p.ExitCode == 0, program + " failed: " + wyjscie);
                }
            }

            public void Dispose()
            {
                // Immediate mode stops the server without a clean shutdown. The finally deletes
                // the folder and everything in it even if the stop fails.
                try { Uruchom(Path.Combine(bin, "pg_ctl"), $"-D {Dane} -m immediate stop", jakoPostgres: true); }
                finally { Directory.Delete(Katalog, true); }
            }
        }

        [Fact]
        public void RegnatorImportConnectsToThePostgreSQLServerOfItsStoredSettings()
        {
            NowaDomyslnaSesja();
            using (var serwer = new SerwerPostgreSQL("regnator_test"))
            {
                // The stored server address is the socket folder. Npgsql treats a host starting
                // with a slash as a Unix socket directory, so the window connects without TCP.
                CommonMethods.Sql_ZapiszUstawienie("PostgreSQL_AdresSerwera", serwer.Katalog);
                CommonMethods.Sql_ZapiszUstawienie("PostgreSQL_BazaDanych", "regnator_test");
                CommonMethods.Sql_ZapiszUstawienie("PostgreSQL_Uzytkownik", "import");
                OnSta(() =>
                {
                    using (var okno = new ImportDanych_PostgreSQL_Regnator())
                    {
                        okno.Show();
                        ImportDanych_Ustawienia_PostgreSQL ustawienia = null;
                        // Clicking connect below shows the settings dialog and waits for it to
                        // close. This timer fills the dialog once it is visible: it checks that
                        // the stored address and database came through, types a password and
                        // presses OK.
                        var zegar = new Timer { Interval = 50 };
                        zegar.Tick += (s, e) =>
                        {
                            ustawienia = Application.OpenForms.OfType<ImportDanych_Ustawienia_PostgreSQL>().FirstOrDefault();
                            // The dialog can exist before it is shown, so ticks also return until
                            // it is Visible.
                            if (ustawienia == null || !ustawienia.Visible)
                                return;
                            zegar.Stop();
                            Assert.Equal(serwer.Katalog, Field<TextEdit>(ustawienia, "PostgreSQL_AdresSerwera").EditValue);
                            Assert.Equal("regnator_test", Field<TextEdit>(ustawienia, "PostgreSQL_BazaDanych").EditValue);
                            ustawienia.PostgreSQL_Haslo.EditValue = "tajne";
                            Field<SimpleButton>(ustawienia, "PrzyciskOK").PerformClick();
                        };
                        zegar.Start();
                        // This click blocks until the settings dialog is closed by the timer; only
                        // then does the window try to connect.
                        Field<BarButtonItem>(okno, "PrzyciskPolacz").PerformClick();
                        zegar.Dispose();

                        // The window keeps the open connection in Polaczenie. It is queried to
                        // prove that it reached the test database as the import user.
                        var polaczenie = Field<NpgsqlConnection>(okno, "Polaczenie");
                        Assert.Equal(System.Data.ConnectionState.Open, polaczenie.State);
                        using (var polecenie = new NpgsqlCommand("SELECT current_database(), current_user", polaczenie))
                        using (var wynik = polecenie.ExecuteReader())
                        {
                            Assert.True(wynik.Read());
                            Assert.Equal("regnator_test", wynik.GetString(0));
                            Assert.Equal("import", wynik.GetString(1));
                        }
                        polaczenie.Close();
                        okno.Close();
                    }
                });
            }
            // After the window has closed, the stored user setting still reads import; "" is
            // passed as the fallback.
            Assert.Equal("import", CommonMethods.Sql_WczytajUstawienia("PostgreSQL_Uzytkownik", ""));
        }
            [Fact]
        public void EquipmentSeriesMadeDefaultTakesTheMarkFromThePreviousDefault()
        {
            var sesja = NowaDomyslnaSesja();
            // The current default series, with Magazyn as its place.
            var dotychczasowa = new PPS_2_SeriaNumeracji(sesja) { Nazwa = "Stara", Seria = "PPS2/", MiejscePrzeznaczenia = "Magazyn", Domyslna = true };
            dotychczasowa.Save();
            // The new series is unsaved and handed to the window as its xModel.
            var nowa = new PPS_2_SeriaNumeracji(sesja);
            OnSta(() =>
            {
                using (var okno = new PPS_2_SeriaNumeracji_Okno { xModel = nowa })
                {
                    okno.Show();
                    Field<TextEdit>(okno, "Nazwa").Text = "Nowa";
                    Field<MemoEdit>(okno, "MiejscePrzeznaczenia").Text = "Plac";
                    // Checking Domyslna on the new series must take that flag away from the old
                    // one when OK is pressed.
                    Field<CheckEdit>(okno, "Domyslna").Checked = true;
                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                }
            });
            Assert.Equal("Nowa", nowa.Nazwa);
            Assert.Equal("Plac", nowa.MiejscePrzeznaczenia);
            Assert.True(nowa.Domyslna);
            // The earlier default has lost its flag, as seen on the same object in the default
            // session.
            Assert.False(dotychczasowa.Domyslna);
        }

        [Fact]
        public void InvoiceAttachmentWindowSavesTheAttachmentWithItsTotalsAndPostsItsVat()
        {
            var sesja = NowaDomyslnaSesja();
            // The transaction type carries plant Z1 and a 12-period accounting period. Zaklad is
            // copied from it when the window is shown.
            var rodzaj = new RodzajeTransakcjiXPO(sesja) { Symbol = "ZPPS", Nazwa = "Załącznik", Zaklad = new ZakladyXPO(sesja) { Id = "Z1" }, OkresKsiegowy = new OkresyKsiegowe(sesja) { CzasTrwania = 12 } };
            var seria = new PPS_2_Zalacznik_SeriaNumeracji(sesja) { Nazwa = "Główna", Seria = "ZAL/" };
            var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Odbiorca" };
            // NumerZewnetrzny starts empty and, on OK, takes the internal number ZAL/1.
            var zalacznik = new PPS_2_Zalacznik(sesja) { RodzajTransakcji = rodzaj, Numer = "ZAL/1", Seria = seria, NumerZewnetrzny = "" };
            // Lines at 23% (100 net, 123 gross) and 8% (50 net, 54 gross). They are linked through
            // Dokument only; nothing saves them on their own here.
            new PPS_2_Zalacznik_Pozycja(sesja) { Dokument = zalacznik, Lp = 1, StawkaVAT_Nazwa = "23", WartoscNetto_Klient = 100m, WartoscBrutto_Klient = 123m };
            new PPS_2_Zalacznik_Pozycja(sesja) { Dokument = zalacznik, Lp = 2, StawkaVAT_Nazwa = "8", WartoscNetto_Klient = 50m, WartoscBrutto_Klient = 54m };
            zalacznik.Save();
            OnSta(() =>
            {
                using (var okno = new PPS_2_Zalacznik_Okno { xModel = zalacznik })
                {
                    okno.Show();
                    // Right after Show, Zaklad is the same plant object as the transaction type's.
                    Assert.Same(rodzaj.Zaklad, zalacznik.Zaklad);
                    Field<DateEdit>(okno, "DataWystawienia").DateTime = new DateTime(2026, 3, 2);
                    // The contractor object is set directly as the lookup's EditValue.
                    Field<GridLookUpEdit>(okno, "Kontrahent_Szukaj").EditValue = kontrahent;
                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
            });
            Assert.Same(kontrahent, zalacznik.Kontrahent);
            // Gross total: 123 + 54 = 177.
            Assert.Equal(177m, zalacznik.WartoscBrutto_Klient);
            Assert.Equal("ZAL/1", zalacznik.NumerZewnetrzny);
            using (var odczyt = new UnitOfWork(XpoDefault.DataLayer))
            {
                // The VAT entries are ordered by net value, descending, so the 23% entry (100 net)
                // comes before the 8% one (50 net). Each entry carries its rate and its gross.
                Assert.Equal(new[] { ("23", 123m), ("8", 54m) }, new XPCollection<RejestrVAT_Zapis>(odczyt).OrderBy(z => z.Netto).Reverse().Select(z => (z.StawkaVAT, z.Brutto)));
                // A single liability for the whole gross of 177.
                Assert.Equal(177m, new XPCollection<PlatnosciZobowiazania>(odczyt).Single().Kwota);
            }
        }

        [Fact]
        public void InvoiceAttachmentListAddsAnAttachmentNumberedByTheStoredNumeratorWithItsTransactionTypeDefaults()
        {
            NowaDomyslnaSesja();
            // A UnitOfWork over the new layer becomes the default session, so the seed rows below
            // are only stored at CommitChanges.
            var sesja = new UnitOfWork(XpoDefault.DataLayer);
            XpoDefault.Session = sesja;
            new RodzajeTransakcjiXPO(sesja) { Typ_Transakcji = 0, Symbol = "ZPPS", Nazwa = "Załącznik", Zaklad = new ZakladyXPO(sesja) { Id = "Z1" }, OkresKsiegowy = new OkresyKsiegowe(sesja) { CzasTrwania = 12 } };
            // The stored numerator value is the number the new attachment must take.
            new Allemex.Odpady.OknaDokumentow.UstawieniaProgramu(sesja) { Nazwa = "PPS_2_Zalacznik_Numerator", Wartosc = "ZAL/15" };
            var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Odbiorca" };
            sesja.CommitChanges();
            OnSta(() =>
            {
                using (var lista = new PPS_2_Zalacznik_Lista())
                {
                    lista.Show();
                    var zegar = new Timer { Interval = 50 };
                    // Add opens the attachment window and waits for it to close. Once the window
                    // is visible, this timer picks the contractor and presses OK.
                    zegar.Tick += (s, e) =>
                    {
                        var okno = Application.OpenForms.OfType<PPS_2_Zalacznik_Okno>().FirstOrDefault(f => f.Visible);
                        if (okno == null)
                            return;
                        zegar.Stop();
                        Field<GridLookUpEdit>(okno, "Kontrahent_Szukaj").EditValue = kontrahent;
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    };
                    zegar.Start();
                    Field<BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                    zegar.Dispose();
                }
            });
            using (var odczyt = new UnitOfWork(XpoDefault.DataLayer))
            {
                var zalacznik = new XPCollection<PPS_2_Zalacznik>(odczyt).Single();
                // ZAL/15 comes from the numerator setting, Prefiks from the transaction type's
                // Symbol, and Zaklad from its plant.
                Assert.Equal("ZAL/15", zalacznik.Numer);
                Assert.Equal("ZPPS", zalacznik.Prefiks);
                Assert.Equal("Z1", zalacznik.Zaklad.Id);
                Assert.Equal("Odbiorca", zalacznik.Kontrahent.Nazwa);
            }
        }

        [Fact]
        public void InvoiceAttachmentWithoutANumberIsNotSavedUnlessTheUserConfirms()
        {
            var sesja = NowaDomyslnaSesja();
            var rodzaj = new RodzajeTransakcjiXPO(sesja) { Symbol = "ZPPS", Zaklad = new ZakladyXPO(sesja) { Id = "Z1" }, OkresKsiegowy = new OkresyKsiegowe(sesja) { CzasTrwania = 12 } };
            var zalacznik = new PPS_2_Zalacznik(sesja) { RodzajTransakcji = rodzaj };
            zalacznik.Save();
            OnSta(() =>
            {
                using (var okno = new PPS_2_Zalacznik_Okno { xModel = zalacznik })
                {
                    okno.Show();
                    // Closes any MessageBox-named form every 100 ms, so the question raised by OK
                    // for an unnumbered attachment is dismissed. Closing it this way is not taken
                    // as confirmation.
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                    zegar.Start();
                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    zegar.Dispose();
                    // Without confirmation, the window stays open with no OK result.
                    Assert.NotEqual(DialogResult.OK, okno.DialogResult);
                }
            });
            // Nothing links the attachment to a DT_UTILITY_TRANSAKCJE record.
            Assert.Null(zalacznik.DT_UTILITY_TRANSAKCJE);
        }

        [Fact]
        public void InvoiceAttachmentListClearsUncountedScansAndFlagsTheFocusedAttachment()
        {
            var sesja = NowaDomyslnaSesja();
            var zalacznik = new PPS_2_Zalacznik(sesja) { Numer = "ZAL/7" };
            zalacznik.Save();
            // Two scan rows for the same Dokument_Mag: one with CYSANO_PPS_2_OPAKOWANIA set to 0,
            // the other to 1.
            new PPS_2_Datalogic2(sesja) { Dokument_Mag = 1, CYSANO_PPS_2_OPAKOWANIA = 0 }.Save();
            new PPS_2_Datalogic2(sesja) { Dokument_Mag = 1, CYSANO_PPS_2_OPAKOWANIA = 1 }.Save();
            OnSta(() =>
            {
                using (var okno = new PPS_2_Zalacznik_Lista())
                {
                    okno.Show();
                    // The only listed attachment is focused when the list opens, and the flag goes
                    // to it.
                    Field<BarButtonItem>(okno, "Przycisk_UstawFlage").PerformClick();
                }
            });
            // The flag is seen on the same attachment object held here.
            Assert.Equal(1, zalacznik.Flaga);
            // Only the scan row with 1 survives; the row with 0 is removed.
            using (var odczyt = new UnitOfWork(XpoDefault.DataLayer))
                Assert.Equal(1, new XPCollection<PPS_2_Datalogic2>(odczyt).Single().CYSANO_PPS_2_OPAKOWANIA);
        }

        [Fact]
        public void EquipmentAttachmentShowsEachStoredPositionAsARow()
        {
            var sesja = NowaDomyslnaSesja();
            var zalacznik = new PPS_2_Zalacznik(sesja);
            // Lp 1 is a paid fridge at 40 net; Lp 2 is a washing machine free of charge.
            new PPS_2_Zalacznik_Pozycja(sesja) { Dokument = zalacznik, Lp = 1, NazwaTowaru = "Lodówka", KodOdpadu = "16 02 11*", IloscTowaru = 2, Jednostka = "szt", WartoscNetto_Klient = 40m };
            new PPS_2_Zalacznik_Pozycja(sesja) { Dokument = zalacznik, Lp = 2, NazwaTowaru = "Pralka", KodOdpadu = "16 02 14", IloscTowaru = 1, Jednostka = "szt", Bezplatnie = true };
            zalacznik.Save();
            // Pozycje_Grupowane gives one row per stored position here, in Lp order, carrying
            // name, code, net value and the free flag.
            var wiersze = zalacznik.Pozycje_Grupowane;
            Assert.Equal(new[] { "Lodówka", "Pralka" }, wiersze.Select(w => w.NazwaTowaru));
            Assert.Equal(40m, wiersze[0].WartoscNetto_Klient);
            Assert.True(wiersze[1].Bezplatnie);
            Assert.Equal("16 02 11*", wiersze[0].KodOdpadu);
        }
            [Fact]
        public void SpreadsheetImportTemplateMadeInTheFieldEditorIsSavedAndLoadedBack()
        {
            // The template lives in a shared folder, so any file already there is read first and
            // written back afterwards.
            string plik = Path.Combine(x.Lokalizacja_KPO_Import_MSExcel, "Import.kpo");
            // kopia is null when no template existed before.
            string kopia = File.Exists(plik) ? File.ReadAllText(plik) : null;
            try
            {
                OnSta(() =>
                {
                    using (var okno = new KPO_Import_MSExcel_Okno())
                    {
                        okno.Show();
                        // Two fields are added in turn: Odpad with search on, then Masa with
                        // search off. Each pass has its own timer to fill the field editor opened
                        // by Add.
                        foreach (var (pole, szukaj) in new[] { ("Odpad", true), ("Masa", false) })
                        {
                            var zegar = new Timer { Interval = 50 };
                            zegar.Tick += (s, e) =>
                            {
                                var edytor = Application.OpenForms.OfType<UzupelnijPole_Okno>().FirstOrDefault(f => f.Visible);
                                if (edytor == null)
                                    return;
                                zegar.Stop();
                                // The field editor's name list must offer Masa among its choices.
                                Assert.Contains("Masa", edytor.Nazwa.Properties.Items.Cast<object>().Select(i => i.ToString()));
                                edytor.Nazwa.EditValue = pole;
                                Field<CheckEdit>(edytor, "Szukaj").Checked = szukaj;
                                Field<SimpleButton>(edytor, "Przycisk_OK").PerformClick();
                            };
                            zegar.Start();
                            Field<SimpleButton>(okno, "Przycisk_Dodaj").PerformClick();
                            zegar.Dispose();
                        }
                        // Saving writes Import.kpo; the second window below reads it back.
                        Field<SimpleButton>(okno, "Przycisk_ZapiszSzablon").PerformClick();
                    }
                    using (var okno = new KPO_Import_MSExcel_Okno())
                    {
                        okno.Show();
                        // Loading fills the grid with a list of KPO_PoleImportowane.
                        Field<SimpleButton>(okno, "Przycisk_ZaladujSzablon").PerformClick();
                        var pola = (System.Collections.Generic.List<KPO_Import_MSExcel_Okno.KPO_PoleImportowane>)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource;
                        Assert.Equal(new[] { "Odpad", "Masa" }, pola.Select(p => p.Nazwa));
                        // Kolejnosc follows the order in which the fields were added, starting at
                        // 1.
                        Assert.Equal(new[] { 1, 2 }, pola.Select(p => p.Kolejnosc));
                        Assert.Equal(new[] { true, false }, pola.Select(p => p.Szukaj));
                    }
                });
            }
            finally
            {
                // Restores the previous template, or deletes the file if there was none, even when
                // an assertion failed.
                if (kopia != null) File.WriteAllText(plik, kopia); else File.Delete(plik);
            }
        }
            [Fact]
        public void MunicipalSupplementTakesThePeriodAndCodesOfTheNewestMainReport()
        {
            var sesja = NowaDomyslnaSesja();
            // Two codes in the second half of 2025 and one in the first half.
            new Sprawozdanie_Komunalne_GosPl_2016_4e(sesja) { KodOdpadu = "200301", Rok = 2025, Polrocze = 2 }.Save();
            new Sprawozdanie_Komunalne_GosPl_2016_4e(sesja) { KodOdpadu = "200201", Rok = 2025, Polrocze = 2 }.Save();
            new Sprawozdanie_Komunalne_GosPl_2016_4e(sesja) { KodOdpadu = "150101", Rok = 2025, Polrocze = 1 }.Save();
            // The newest period of the main report is 2025, half 2.
            var okres = Sprawozdanie_Komunalne_Glowny.ZRPOGetResponseSignature();
            Assert.Equal(2025, okres.Rok);
            Assert.Equal(2, okres.Polrocze);
            // With false, only the codes of that newest period come back; 150101 from half 1 is
            // left out.
            Assert.Equal(new[] { "200201", "200301" }, Allemex.Odpady.Komunalne.Slowniki.Instalacja_Przetwarzania_Odp_Komunalnych_2016.ListaKodow(false, null, null).OrderBy(k => k));
            // The list passed as the second argument removes 200301, leaving 200201.
            Assert.Equal(new[] { "200201" }, Allemex.Odpady.Komunalne.Slowniki.Instalacja_Przetwarzania_Odp_Komunalnych_2016.ListaKodow(false, new System.Collections.Generic.List<string> { "200301" }, null));
            // With true, all three stored rows count, 150101 included.
            Assert.Equal(3, Allemex.Odpady.Komunalne.Slowniki.Instalacja_Przetwarzania_Odp_Komunalnych_2016.ListaKodow(true, null, null).Count);
        }
        [Fact]
        public void SupplementPositionTakesTheMainReportRowsOfItsMunicipalitysFacilitiesOnce()
        {
            var sesja = NowaDomyslnaSesja();
            // Facilities refer to this municipality through its BDO_Identyfikator, G-1.
            var gmina = new Allemex.Dodatki.Slowniki.Gmina(sesja) { Nazwa = "Gmina A", BDO_Identyfikator = "G-1" };
            gmina.Save();
            // Facilities point to their municipality through GUID_Parent; only Sortownia belongs
            // to G-1.
            var nasza = new Allemex.Odpady.Instalacja(sesja) { Nazwa = "Sortownia", GUID = "I-1", GUID_Parent = "G-1" };
            var obca = new Allemex.Odpady.Instalacja(sesja) { Nazwa = "Obca", GUID = "I-2", GUID_Parent = "G-2" };
            nasza.Save(); obca.Save();
            // Of the three main-report rows, only R-1 has both a facility of G-1 and code 200301.
            // R-2 belongs to another municipality and R-3 has another code.
            new Sprawozdanie_Komunalne_GosPl_2016_4e(sesja) { GUID = "R-1", LpW4e = 1, Instalacja = nasza, KodOdpadu = "200301", Masa = 2.5m, Rok = 2025, Polrocze = 2 }.Save();
            new Sprawozdanie_Komunalne_GosPl_2016_4e(sesja) { GUID = "R-2", LpW4e = 2, Instalacja = obca, KodOdpadu = "200301", Masa = 9m, Rok = 2025, Polrocze = 2 }.Save();
            new Sprawozdanie_Komunalne_GosPl_2016_4e(sesja) { GUID = "R-3", LpW4e = 3, Instalacja = nasza, KodOdpadu = "150101", Masa = 1m, Rok = 2025, Polrocze = 2 }.Save();

            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                // The municipality is loaded into uow by key, because XPO does not accept an
                // object from another session as a reference here.
                var dokument = new Sprawozdanie_Komunalne_2016_Uzupelnienie(uow) { Gmina = uow.GetObjectByKey<Allemex.Dodatki.Slowniki.Gmina>(gmina.Id), Rok = 2025, Polrocze = 2 };
                var pozycja = new Sprawozdanie_Komunalne_2016_Uzupelnienie_2d(uow) { Dokument = dokument, KodOdpadu = "200301" };
                // Called twice with a commit in between; the second call must not add R-1 again.
                pozycja.DodajPozycje_2e(dokument, uow, null);
                uow.CommitChanges();
                pozycja.DodajPozycje_2e(dokument, uow, null);
                uow.CommitChanges();
            }
            var pozycje2e = new XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2e>(new Session(XpoDefault.DataLayer)).ToList();
            // Exactly one 2e row, taken from R-1 with its mass of 2.5 and marked Pobrano.
            var jedna = Assert.Single(pozycje2e);
            Assert.Equal("R-1", jedna.GUID);
            Assert.Equal(2.5m, jedna.Masa);
            Assert.True(jedna.Pobrano);
        }
        [Fact]
        public void AccountingNoteAddedInItsEditWindowIsSavedWithItsValueInWordsAndListed()
        {
            var sesja = NowaDomyslnaSesja();
            var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Odbiorca" };
            kontrahent.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Faktury.NotaKsiegowa_Edycja())
                {
                    okno.Show();
                    // Index 0 is the only stored contractor, Odbiorca.
                    Field<ComboBoxEdit>(okno, "Kontrahent").SelectedIndex = 0;
                    Field<TextEdit>(okno, "Numer").Text = "NK/1/2026";
                    Field<MemoEdit>(okno, "Tresc").Text = "Obciążenie za transport";
                    Field<CalcEdit>(okno, "Wartosc").Value = 123.45m;
                    Field<SimpleButton>(okno, "Przycisk_Zapisz").PerformClick();
                    // Sukces reports that the note was saved.
                    Assert.True(okno.Sukces);
                }
                using (var lista = new Allemex.Odpady.Faktury.NotaKsiegowa_Lista())
                {
                    lista.Show();
                    Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                }
            });
            var nota = Assert.Single(new XPCollection<Allemex.Odpady.Faktury.NotaKsiegowa>(new Session(XpoDefault.DataLayer)));
            Assert.Equal("NK/1/2026", nota.Numer);
            Assert.Equal(123.45m, nota.Wartosc);
            Assert.Equal("Odbiorca", nota.Kontrahent.Nazwa);
            // 123.45 in words: the złoty part spelled out, and the grosze written as 45/100.
            Assert.Equal("sto dwadzieścia trzy złote 45/100", nota.Wartosc_Slownie);
        }
        [Fact]
        public void SupplementItemEditWindowShowsItsFacilityAndWritesItsFieldsIntoTheItem()
        {
            var sesja = NowaDomyslnaSesja();
            var instalacja = new Allemex.Odpady.Instalacja(sesja) { Kod = "I1", Nazwa = "Sortownia", Adres_Ulica = "Polna 5/2", Adres_KodPocztowy = "00-001", Adres_Miasto = "Wieś" };
            instalacja.Save();
            var pozycja = new Sprawozdanie_Komunalne_2016_Uzupelnienie_2e(sesja) { Instalacja = instalacja };
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno { xModel_Pozycja = pozycja, Nowa = true })
                {
                    okno.Show();
                    // The facility info memo shows code and name on the first line, then street,
                    // postcode and city.
                    Assert.Equal("I1 Sortownia" + Environment.NewLine + "Polna 5/2 00-001 Wieś", Field<MemoEdit>(okno, "WybranaInstalacja_Info").Text);
                    // Opening a new item sets UlegaIndywidualizacji to false rather than leaving
                    // it null.
                    Assert.False(pozycja.UlegaIndywidualizacji.Value);
                    Field<CalcEdit>(okno, "Masa").Value = 2.5m;
                    Field<TextEdit>(okno, "SposobZagospodarowania").Text = "R12";
                    // The spinner takes a decimal; the item's Rok is stored as the int 2025.
                    Field<SpinEdit>(okno, "Rok").EditValue = 2025m;
                    Field<SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                }
            });
            Assert.Equal(2.5m, pozycja.Masa);
            Assert.Equal("R12", pozycja.SposobZagospodarowania);
            Assert.Equal(2025, pozycja.Rok);
        }

        [Fact]
        public void SupplementBalanceCheckCountsTheHandedOnMassOfEachPositionOfTheHalfYear()
        {
            var sesja = NowaDomyslnaSesja();
            var dokument = new Sprawozdanie_Komunalne_2016_Uzupelnienie(sesja) { Rok = 2025, Polrocze = 2 };
            // A 2d position of 3 Mg, handed on partly in 2e (1) and partly in 4be (2).
            var pozycja = new Sprawozdanie_Komunalne_2016_Uzupelnienie_2d(sesja) { Dokument = dokument, KodOdpadu = "200301", Masa = 3m };
            // The hand-on rows are saved below by walking the position's Wydania2e and Wydania4be,
            // which they reach through PozycjaZrodlowa2d.
            new Sprawozdanie_Komunalne_2016_Uzupelnienie_2e(sesja) { Dokument = dokument, PozycjaZrodlowa2d = pozycja, Masa = 1m, SposobZagospodarowania = "R12" };
            new Sprawozdanie_Komunalne_2016_Uzupelnienie_4be(sesja) { Dokument = dokument, PozycjaZrodlowa2d = pozycja, Masa = 2m };
            dokument.Save(); pozycja.Save();
            foreach (var p in pozycja.Wydania2e) p.Save();
            foreach (var p in pozycja.Wydania4be) p.Save();
            // The balance check for half-year 2 passes, since 1 + 2 equals the position's 3 Mg.
            Assert.True(Model_Ogolny.SprawdzZbilansowanieUzupelnienieKomunalne2016(2));
            // Zagospodarowano sums both hand-ons to 3, which leaves 0.
            Assert.Equal(3m, pozycja.Zagospodarowano);
            Assert.Equal(0m, pozycja.Pozostalo);
        }
        [Fact]
        public void ProductionProtocolMadeInTheGenericEditWindowIsStoredAndACancelledEditIsUndone()
        {
            var sesja = NowaDomyslnaSesja();
            OnSta(() =>
            {
                // XPO class info of the protocol type, which the generic window factory takes.
                var klasa = sesja.GetClassInfo(typeof(Allemex.Odpady.Model.ProtokolProdukcji));
                // In Nowy mode the window's Obiekt is a new protocol, and OK stores it.
                using (var okno = (Allemex.Odpady.GUI.OknoEdycjiObiektu)Allemex.Odpady.GUI.Funkcje.OknoEdycjiObiektu_Tworz(sesja, klasa, Allemex.Odpady.GUI.TAkcjaNaObiekcie.Nowy))
                {
                    okno.Show();
                    ((Allemex.Odpady.Model.ProtokolProdukcji)okno.Obiekt).Numer = "PP/1/2026";
                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                }
                // In Edycja mode, Obiekt is the protocol saved above, as its number shows.
                using (var okno = (Allemex.Odpady.GUI.OknoEdycjiObiektu)Allemex.Odpady.GUI.Funkcje.OknoEdycjiObiektu_Tworz(sesja, klasa, Allemex.Odpady.GUI.TAkcjaNaObiekcie.Edycja))
                {
                    okno.Show();
                    var protokol = (Allemex.Odpady.Model.ProtokolProdukcji)okno.Obiekt;
                    Assert.Equal("PP/1/2026", protokol.Numer);
                    protokol.Numer = "zmieniony";
                    // Cancel puts the changed number back to the stored one on the same object.
                    Field<SimpleButton>(okno, "Przycisk_Anuluj").PerformClick();
                    Assert.Equal("PP/1/2026", protokol.Numer);
                }
                using (var lista = new Allemex.Odpady.GUI.ProtokolProdukcji_Lista())
                {
                    lista.Show();
                    Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                }
            });
            Assert.Equal("PP/1/2026", Assert.Single(new XPCollection<Allemex.Odpady.Model.ProtokolProdukcji>(new Session(XpoDefault.DataLayer))).Numer);
        }
        [Fact]
        public void ProductionProtocolListModifyOpensTheFocusedProtocol()
        {
            var sesja = NowaDomyslnaSesja();
            new Allemex.Odpady.Model.ProtokolProdukcji(sesja) { Numer = "PP/1/2026" }.Save();
            new Allemex.Odpady.Model.ProtokolProdukcji(sesja) { Numer = "PP/2/2026" }.Save();
            OnSta(() =>
            {
                using (var lista = new Allemex.Odpady.GUI.ProtokolProdukcji_Lista())
                {
                    lista.Show();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    // Row 1 is focused, and its protocol number is read before Modify.
                    widok.FocusedRowHandle = 1;
                    var wybrany = ((Allemex.Odpady.Model.ProtokolProdukcji)widok.GetFocusedRow()).Numer;
                    string otwarty = null;
                    // The lambda given to KontenerOknoTests.Gdy handles the edit window that the
                    // click inside this using opens. It records that window's protocol and
                    // cancels.
                    using (KontenerOknoTests.Gdy<Allemex.Odpady.GUI.OknoEdycjiObiektu>(okno =>
                    {
                        otwarty = ((Allemex.Odpady.Model.ProtokolProdukcji)okno.Obiekt).Numer;
                        Field<SimpleButton>(okno, "Przycisk_Anuluj").PerformClick();
                    }))
                        Field<BarButtonItem>(lista, "Przycisk_Modyfikuj").PerformClick();
                    // Row 1 is PP/2/2026, and Modify opened that same protocol.
                    Assert.Equal("PP/2/2026", wybrany);
                    Assert.Equal(wybrany, otwarty);
                }
            });
        }
        [Fact]
        public void WeighingPortionIsTrimmedToTheMassLeftAndTakesItsCatalogueWaste()
        {
            NowaDomyslnaSesja();
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                var kod = new Allemex.Odpady.xKodOdpadu(uow) { Kod = "200301" };
                // Whole weighing: 10 net, 9 by the contractor.
                var wazenie = new Allemex.Odpady.Wazenie(uow) { MasaNetto = 10m, Masa_Kontrahent = 9m };
                // An existing portion of 7 and 6 leaves 3 and 3, which the window offers as the
                // new portion's starting values.
                wazenie.PodzialyWazenia.Add(new Allemex.Odpady.PodzialWazenia(uow) { MasaNetto = 7m, Masa_Kontrahent = 6m });
                uow.CommitChanges();
                OnSta(() =>
                {
                    using (var okno = new Allemex.Odpady.GUI.Wazenia.PodzialWazenia_Okno { Sesja = uow, xModel = wazenie })
                    {
                        okno.Show();
                        Assert.Equal(3m, Field<CalcEdit>(okno, "Nowa_MasaNetto").Value);
                        Assert.Equal(3m, Field<CalcEdit>(okno, "Nowa_Masa_Kontrahent").Value);
                        // 3.12 is more than the 3 left.
                        Field<CalcEdit>(okno, "Nowa_MasaNetto").Value = 3.12m;
                        Field<TextEdit>(okno, "KodOdpadu").Text = "200301";
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                    }
                });
                var nowa = wazenie.PodzialyWazenia.Single(p => p.MasaNetto != 7m);
                // The stored net mass is 2.97, neither the typed 3.12 nor the full 3 left. The
                // contractor mass keeps the offered 3.
                Assert.Equal(2.97m, nowa.MasaNetto);
                Assert.Equal(3m, nowa.Masa_Kontrahent);
                // The code typed as text resolves to the catalogue entry created in the same unit
                // of work.
                Assert.Same(kod, nowa.Odpad);
            }
        }

        [Fact]
        public void WeighingPortionTrimmedPastZeroIsRefused()
        {
            NowaDomyslnaSesja();
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                var wazenie = new Allemex.Odpady.Wazenie(uow) { MasaNetto = 10m };
                // 10 - 9.99 leaves 0.01.
                wazenie.PodzialyWazenia.Add(new Allemex.Odpady.PodzialWazenia(uow) { MasaNetto = 9.99m });
                OnSta(() =>
                {
                    using (var okno = new Allemex.Odpady.GUI.Wazenia.PodzialWazenia_Okno { Sesja = uow, xModel = wazenie })
                    {
                        okno.Show();
                        Field<CalcEdit>(okno, "Nowa_MasaNetto").Value = 0.23m;
                        // The click is refused, and FakturyAkcyzaTests.Komunikat must return this
                        // message for it.
                        Assert.Equal("Masa netto musi być większa od 0", FakturyAkcyzaTests.Komunikat(() => Field<SimpleButton>(okno, "Przycisk_OK").PerformClick()));
                    }
                });
                // No portion is added; only the 9.99 one remains.
                Assert.Equal(new[] { 9.99m }, wazenie.PodzialyWazenia.Select(p => p.MasaNetto));
            }
        }

        [Fact]
        public void WeInvoiceCorrectionListOpensWithItsColumnsAndToolbarOverTheStoredCorrections()
        {
            var sesja = NowaDomyslnaSesja();
            new Allemex.Odpady.Faktury.FakturaWE_Korekta(sesja).Save();
            OnSta(() =>
            {
                using (var lista = new Allemex.Odpady.Faktury.FakturaWE_Korekta_Lista())
                {
                    lista.Show();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    // Only the first three columns are checked, in order.
                    Assert.Equal(new[] { "Numer", "DataWystawienia", "Nabywca" }, widok.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Take(3).Select(c => c.FieldName));
                    // The ampersand is stripped because toolbar texts may carry a mnemonic marker.
                    Assert.Contains(All(lista).OfType<System.Windows.Forms.ToolStrip>().SelectMany(t => Items(t.Items)), i => i.Text.Replace("&", "") == "Odśwież");
                }
            });
        }

        [Fact]
        public void FpomPurchaseReportOpensOnTodaysDeliveriesReadFromTheErpConnection()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Raporty.Raport_FPOM_Zakupy())
                {
                    okno.Show();
                    // The report's view reads FK_Dokument_LP objects.
                    var dane = Field<XPView>(okno, "Dane");
                    Assert.Equal(typeof(Core.Modules.ERP.FK_Dokument_LP), dane.ObjectType);
                    // The criteria contain today's date in ISO form.
                    Assert.Contains(DateTime.Today.ToString("yyyy-MM-dd"), dane.Criteria.ToString());
                    Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").RowCount);
                }
            });
        }

        /// <summary>
        /// The first day of the current quarter, with the month rounded down to 1, 4, 7 or 10. For
        /// August: (8 - 1) / 3 * 3 + 1 = 7, giving 1 July.
        /// </summary>
        static DateTime PoczatekKwartalu => new DateTime(DateTime.Today.Year, (DateTime.Today.Month - 1) / 3 * 3 + 1, 1);

        [Fact]
        public void DeliveryLinesReportOpensOnTheCurrentQuarterAndListsNothingFromTheEmptyErp()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Raporty.Raport_PZOdpady_Pozycje_Dokumenty())
                {
                    okno.Show();
                    var kryteria = Field<XPCollection>(okno, "Dane").Criteria.ToString();
                    // The window's collection starts at the quarter's first day.
                    Assert.Contains(PoczatekKwartalu.ToString("yyyy-MM-dd"), kryteria);
                    // The quarter ends three months later, minus a day: 1 July gives 30 September.
                    Assert.Contains(PoczatekKwartalu.AddMonths(3).AddDays(-1).ToString("yyyy-MM-dd"), kryteria);
                    Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").RowCount);
                }
            });
        }

        [Fact]
        public void EquipmentProcessingReportWithNoProcessedEquipmentListsTheQuartersWasteUnnarrowed()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Raporty.Raport_PrzetwarzanieSprzetu_Okno())
                {
                    okno.Show();
                    // No processed equipment is loaded into the Widok view.
                    Assert.Equal(0, Field<XPView>(okno, "Widok").Count);
                    var kryteria = Field<XPView>(okno, "Widok_Odpady").Criteria.ToString();
                    // With nothing processed, the waste view's criteria contain no In operator,
                    // only the quarter's dates.
                    Assert.DoesNotContain(" In ", kryteria, StringComparison.OrdinalIgnoreCase);
                    Assert.Contains(PoczatekKwartalu.ToString("yyyy-MM-dd"), kryteria);
                }
            });
        }

        [Fact]
        public void EquipmentProcessingReportDatesTheEquipmentByItsProcessingDocument()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Raporty.Raport_PrzetwarzanieSprzetu_Okno())
                {
                    okno.Show();
                    var kryteria = Field<XPView>(okno, "Widok").Criteria.ToString();
                    // Equipment is dated by its processing document's DataWystawienia, not through
                    // the FPOM link.
                    Assert.Contains("[Przetwarzanie_Dokument.DataWystawienia] >=", kryteria);
                    Assert.DoesNotContain("Sprzet_Przetworzony_FPOM.Dokument", kryteria);
                }
            });
        }

        [Fact]
        public void PdsWasteReportRefreshLoadsThePickedMonthsFromTheErpConnection()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Raporty.Raport_PDS_Odpady())
                {
                    okno.Show();
                    // Both dates fall mid-month. The refresh must leave an empty collection bound
                    // to the grid.
                    Field<BarEditItem>(okno, "DataOd").EditValue = new DateTime(2024, 2, 15);
                    Field<BarEditItem>(okno, "DataDo").EditValue = new DateTime(2024, 4, 3);
                    Field<BarButtonItem>(okno, "Przycisk_Odswiez").PerformClick();
                    Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").RowCount);
                    // The data source is a collection even when it is empty.
                    Assert.IsAssignableFrom<System.Collections.ICollection>(Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource);
                }
            });
        }

        [Fact]
        public void WeInvoiceCorrectionWindowCopiesTheInvoiceLinesNumbersItselfFromItsSeriesAndSavesOnOk()
        {
            var sesja = NowaDomyslnaSesja();
            // The mask KOR/NNN/YYYY with next number 7 gives KOR/007/ followed by the current
            // year.
            new Allemex.Odpady.Faktury.FakturaWE_Korekta_SeriaNumeracji(sesja) { Nazwa = "Korekty", Seria = "KOR/NNN/YYYY", KolejnyNumer = 7, Typ = Allemex.Dodatki.TypNumeracji.Numeracja_Roczna_Z_Miesiacem }.Save();
            var nabywca = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Złomex", Miasto = "Łódź" };
            var faktura = new Allemex.Faktury.FakturaWE(sesja) { Numer = "FV/1/2024", Kontrahent = nabywca, Odbiorca = nabywca, DataWystawienia = new DateTime(2024, 2, 1) };
            new Allemex.Faktury.FakturaWE_Pozycja(sesja) { Dokument = faktura, Lp = 1, Nazwa = "Złom stalowy", Ilosc = 10, CenaNetto = 2m, NazwaStawkiVAT = "23", WartoscStawkiVAT = 23, WartoscNetto = 20m, WartoscVAT = 4.6m, WartoscBrutto = 24.6m }.Save();
            OnSta(() =>
            {
                // One unit of work serves the window. The invoice is loaded into it by key, so all
                // of the window's objects share one session.
                var uow = new UnitOfWork(sesja.DataLayer);
                using (var okno = new Allemex.Odpady.Faktury.FakturaWE_Korekta_Okno { Sesja = uow, Korygowany = uow.GetObjectByKey<Allemex.Faktury.FakturaWE>(faktura.Id) })
                {
                    okno.Show();
                    Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").RowCount);
                    Assert.Contains("Złomex", Field<DevExpress.XtraRichEdit.RichEditControl>(okno, "Nabywca_Info").Document.Text);
                    // The number is built from the series as soon as the window opens, before any
                    // save.
                    Assert.Equal("KOR/007/" + DateTime.Now.Year, okno.xModel.Numer);
                    // The generated number is also typed into the Numer box, so the box and the
                    // model agree when OK is pressed.
                    Field<TextEdit>(okno, "Numer").Text = okno.xModel.Numer;
                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
            });
            var korekta = new XPCollection<Allemex.Odpady.Faktury.FakturaWE_Korekta>(new Session(sesja.DataLayer)).Single();
            // The correction copies the invoice's number, date, Id and buyer.
            Assert.Equal(new object[] { "FV/1/2024", new DateTime(2024, 2, 1), faktura.Id, "Złomex" }, new object[] { korekta.NrKorygowany, korekta.DataWystKorygowany, korekta.Faktura.Id, korekta.Nabywca.Nazwa });
            var pozycja = korekta.Pozycje.Single();
            // The line copies quantity 10 into both Ilosc and NowaIlosc and keeps the gross of
            // 24.6. With nothing changed, the net correction is 0.
            Assert.Equal(new object[] { "Złom stalowy", 10m, 10m, 24.6m, 0m }, new object[] { pozycja.NazwaTowaru, pozycja.Ilosc, pozycja.NowaIlosc, pozycja.WartoscBrutto, pozycja.Korekta_WartoscNetto });
        }

        [Fact]
        public void DefaultPzsSeriesFirstClearsItsRowThroughSqlSoWithoutTheServerItStoresNothing()
        {
            var sesja = NowaDomyslnaSesja();
            // The finally resets the static Sesja.UseIdentityForKeyProperty to true, whatever
            // state the failed call left it in.
            try
            {
                // The default series are made through SQL, which needs a server this layer cannot
                // open, so the call throws.
                Assert.Throws<DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException>(() => Allemex.Odpady.PZS_SeriaDokumentow.UtworzDomyslne());
                // Nothing is stored after the throw.
                Assert.Empty(new XPCollection<Allemex.Odpady.PZS_SeriaDokumentow>(new Session(sesja.DataLayer)));
            }
            finally { Allemex.Odpady.Sesja.UseIdentityForKeyProperty = true; }
        }

        [Fact]
        public void InternalInvoiceWindowSavesTheInvoiceWithTheNextNumberOfTheDefaultSeriesAndItsLines()
        {
            var sesja = NowaDomyslnaSesja();
            // The default-type series, with next number 5.
            var seria = new Allemex.Odpady.Faktury.FVAT_Wewnetrzna_SeriaNumeracji(sesja) { Nazwa = "Wewnętrzne", Seria = "VAW-", KolejnyNumer = 5, Typ = Allemex.Dodatki.TypNumeracji.Domyslna };
            seria.Save();
            OnSta(() =>
            {
                var uow = new UnitOfWork(sesja.DataLayer);
                var model = new Allemex.Odpady.Faktury.FVAT_Wewnetrzna(uow);
                using (var okno = new Allemex.Odpady.Faktury.FVAT_Wewnetrzna_Okno { xModel = model, Sesja = uow })
                {
                    okno.Show();
                    Field<DateEdit>(okno, "DataWystawienia").DateTime = new DateTime(2024, 3, 5);
                    // ShowBrowser raises the link's click, which adds one empty line to the model.
                    Field<HyperLinkEdit>(okno, "Link_DodajPozycje").ShowBrowser();
                    var pozycja = model.Pozycje.Single();
                    pozycja.Nazwa = "Usługa"; pozycja.NazwaStawkiVAT = "23"; pozycja.WartoscNetto = 100m; pozycja.WartoscVAT = 23m; pozycja.WartoscBrutto = 123m;
                    Field<SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                }
            });
            var odczyt = new Session(sesja.DataLayer);
            var faktura = new XPCollection<Allemex.Odpady.Faktury.FVAT_Wewnetrzna>(odczyt).Single();
            // The invoice takes the series' prefix and its number 5.
            Assert.Equal("VAW-5", faktura.Numer);
            Assert.Equal(new DateTime(2024, 3, 5), faktura.DataWystawienia);
            Assert.Equal(123m, faktura.Razem_Brutto);
            Assert.Equal("Usługa", faktura.Pozycje.Single().Nazwa);
            var vat = faktura.PodajPodsumowanieVAT().Single();
            Assert.Equal(new object[] { "23", 100m, 23m, 123m }, new object[] { vat.Stawka, vat.Netto, vat.VAT, vat.Brutto });
            // Saving moves the series on to 6.
            Assert.Equal(6, odczyt.GetObjectByKey<Allemex.Odpady.Faktury.FVAT_Wewnetrzna_SeriaNumeracji>(seria.Id).KolejnyNumer);
        }
    
        [Fact]
        public void EquipmentReceiptTakesTheCounterNumberTheSeriesWarehouseAndItsLinesTotalAndPreviewsThem()
        {
            var sesja = NowaDomyslnaSesja();
            // The signed-in user and the main window are static. Both are saved here and put back
            // in finally.
            var przed = Allemex.Dodatki.Uzytkownik.Zalogowany;
            var oknoGlowne = Allemex.Program.OknoGlowne;
            try
            {
                Allemex.Program.OknoGlowne = null;
                Allemex.Dodatki.Uzytkownik.Zalogowany = new Allemex.Dodatki.Uzytkownik(sesja) { Nazwa = "jan" };
                new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Centrala", Domyslny = true }.Save();
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Sprzęt" }.Save();
                var seria = new Allemex.Odpady.PWSprzet_SeriaNumeracji(sesja) { Nazwa = "PW", Magazyn = "Sprzęt" };
                seria.Save();
                // The stored receipt counter. The receipt takes 7 and the counter moves to 8.
                CommonMethods.Sql_ZapiszUstawienie("ZSEiE.Numer_PWSprzet", 7);
                var pw = new PWSprzet(sesja) { Seria = seria };
                pw.Pozycje.Add(new PWSprzet_Pozycja(sesja) { KodTowaru = "LOD", WartoscNetto = 10m });
                pw.Pozycje.Add(new PWSprzet_Pozycja(sesja) { KodTowaru = "TV", WartoscNetto = 2.5m });
                // Zapisz fills in the number, totals, warehouse, branch and issuer, and reports
                // success.
                Assert.True(pw.Zapisz());

                var odczyt = new XPCollection<PWSprzet>(new Session(sesja.DataLayer)).Single();
                // The number is the text "7", the total is 10 + 2.5 = 12.5, Sprzęt is the
                // warehouse named by the series, Centrala is the default branch, and jan is the
                // issuer.
                Assert.Equal(new object[] { "7", 12.5m, "Sprzęt", "Centrala", "jan" },
                    new object[] { odczyt.Numer, odczyt.WartoscNetto, odczyt.Magazyn.NazwaMagazynu, odczyt.Oddzial.Nazwa, odczyt.Wystawil });
                // DB.Numer_PWSprzet reads the stored counter back.
                Assert.Equal(8, DB.Numer_PWSprzet);
                pw.Pozycje.Add(new PWSprzet_Pozycja(sesja) { KodTowaru = "PC", WartoscNetto = 1m });
                // Saving again keeps number 7 and the counter at 8, and recalculates the total to
                // 10 + 2.5 + 1 = 13.5.
                Assert.True(pw.Zapisz());
                Assert.Equal(new object[] { "7", 13.5m, 8 }, new object[] { pw.Numer, pw.WartoscNetto, DB.Numer_PWSprzet });
                OnSta(() =>
                {
                    // Drukuj opens a preview form; the last open one is taken and disposed after
                    // the check.
                    pw.Drukuj(true, null);
                    using (var podglad = Application.OpenForms.OfType<frmRaportPodglad>().Last())
                    {
                        // The report text is read from the preview's only TextBox.
                        string tekst = All(podglad.reportViewer).OfType<TextBox>().Single().Text;
                        Assert.Contains("PW 7", tekst);
                        Assert.Contains("LOD", tekst);
                    }
                });
            }
            finally { Allemex.Dodatki.Uzytkownik.Zalogowany = przed; Allemex.Program.OknoGlowne = oknoGlowne; }
        }

        [Fact]
        public void InternalInvoiceListShowsTheStoredInvoicesAddSavesANewOneIntoItAndModifyOpensTheFocusedOne()
        {
            var sesja = NowaDomyslnaSesja();
            new Allemex.Odpady.Faktury.FVAT_Wewnetrzna_SeriaNumeracji(sesja) { Nazwa = "Wewnętrzne", Seria = "VAW-", KolejnyNumer = 2, Typ = Allemex.Dodatki.TypNumeracji.Domyslna }.Save();
            new Allemex.Odpady.Faktury.FVAT_Wewnetrzna(sesja) { Numer = "VAW-1" }.Save();
            OnSta(() =>
            {
                // Runs on Application.Idle while the Add click waits. Once the invoice window is
                // visible, it adds a line of 10 net and 12.3 gross and saves, which closes the
                // window.
                EventHandler zapisz = (s, e) =>
                {
                    var okno = Application.OpenForms.OfType<Allemex.Odpady.Faktury.FVAT_Wewnetrzna_Okno>().FirstOrDefault(o => o.Visible);
                    if (okno == null) return;
                    Field<HyperLinkEdit>(okno, "Link_DodajPozycje").ShowBrowser();
                    var pozycja = okno.xModel.Pozycje.Single();
                    pozycja.Nazwa = "Usługa"; pozycja.NazwaStawkiVAT = "23"; pozycja.WartoscNetto = 10m; pozycja.WartoscVAT = 2.3m; pozycja.WartoscBrutto = 12.3m;
                    Field<SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                };
                using (var lista = new Allemex.Odpady.Faktury.FVAT_Wewnetrzna_Lista())
                {
                    lista.Show();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    // The handler is removed in finally so that it cannot act on windows opened
                    // later.
                    Application.Idle += zapisz;
                    try { Field<BarButtonItem>(lista, "PrzyciskDodaj").PerformClick(); }
                    finally { Application.Idle -= zapisz; }
                    Assert.Equal(2, widok.RowCount);
                    // The new invoice takes VAW-2 from the series and appears as row 1.
                    Assert.Equal("VAW-2", ((Allemex.Odpady.Faktury.FVAT_Wewnetrzna)widok.GetRow(1)).Numer);
                    string otwarty = null;
                    // Records the number of the window that Modify opened, then closes it without
                    // saving.
                    EventHandler anuluj = (s, e) =>
                    {
                        var okno = Application.OpenForms.OfType<Allemex.Odpady.Faktury.FVAT_Wewnetrzna_Okno>().FirstOrDefault(o => o.Visible);
                        if (okno == null) return;
                        otwarty = okno.xModel.Numer;
                        okno.Close();
                    };
                    // Row 0 is the stored VAW-1.
                    widok.FocusedRowHandle = 0;
                    Application.Idle += anuluj;
                    try { Field<BarButtonItem>(lista, "PrzyciskModyfikuj").PerformClick(); }
                    finally { Application.Idle -= anuluj; }
                    Assert.Equal("VAW-1", otwarty);
                }
            });
            Assert.Equal(12.3m, new XPCollection<Allemex.Odpady.Faktury.FVAT_Wewnetrzna>(new Session(sesja.DataLayer)).Single(f => f.Numer == "VAW-2").Razem_Brutto);
        }

        [Fact]
        public void Pps2WasteListShowsTheProtocolsWasteLinesAfterItsNotice()
        {
            var sesja = NowaDomyslnaSesja();
            new PPS_2_Protokol_Odpad(sesja) { KodOdpadu = "150101", NazwaTowaru = "Karton" }.Save();
            OnSta(() =>
            {
                bool komunikat = false;
                // The list shows a notice titled Wiadomość while opening. This handler closes
                // every such form and records that one appeared.
                EventHandler zamknijKomunikat = (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Wiadomość").ToList()) { komunikat = true; f.Close(); }
                };
                Application.Idle += zamknijKomunikat;
                try
                {
                    using (var lista = new PPS_2_Odpad_Lista())
                    {
                        lista.Show();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("150101", widok.GetRowCellValue(0, "KodOdpadu"));
                    }
                    // The notice must have appeared at least once.
                    Assert.True(komunikat);
                }
                finally { Application.Idle -= zamknijKomunikat; }
            });
        }

        [Fact]
        public void MachineWindowSelectsTheMachinesDeviceAndStoresTheChosenDeviceAndTimes()
        {
            var sesja = NowaDomyslnaSesja();
            var prasa = new Allemex.Dodatki.Slowniki.Urzadzenie(sesja) { Nazwa = "Prasa" };
            var rozdrabniacz = new Allemex.Dodatki.Slowniki.Urzadzenie(sesja) { Nazwa = "Rozdrabniacz" };
            prasa.Save(); rozdrabniacz.Save();
            var maszyna = new Allemex.Odpady.xPPO_Maszyna(sesja) { Urzadzenie = rozdrabniacz };
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.GUI.Ewidencja.xPPO_Maszyna_Okno { xModel = maszyna })
                {
                    okno.Show();
                    // The combo opens on the machine's current device, as the same object.
                    var lista = Field<ComboBoxEdit>(okno, "cmbUrzadzenie");
                    Assert.Same(rozdrabniacz, lista.SelectedItem);
                    lista.SelectedItem = prasa;
                    // The working time is set to 2 hours 30 minutes.
                    Field<TimeSpanEdit>(okno, "CzasPracy").TimeSpan = new TimeSpan(2, 30, 0);
                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
            });
            Assert.Same(prasa, maszyna.Urzadzenie);
            Assert.Equal(new TimeSpan(2, 30, 0), maszyna.CzasPracy);
        }

        [Fact]
        public void StockWindowListsTheChosenWarehousesWasteWithWhatIsLeftAtTheDay()
        {
            var sesja = NowaDomyslnaSesja();
            var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" };
            plac.Save();
            // 100 kg received two days ago.
            var przyjecie = new Allemex.Dodatki.MagazynOdpady_Przyjecie(sesja) { IdMagazynu = plac.Id, NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", Jednostka = "kg", Masa = 100, DataPrzyjecia = DateTime.Today.AddDays(-2) };
            przyjecie.Save();
            // The 30 kg issued yesterday counts. The 50 kg issued tomorrow below does not, which
            // leaves 70.
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { MagazynOdpady_Przyjecie = przyjecie, WydanaMasa = 30, DataWydania = DateTime.Today.AddDays(-1) }.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { MagazynOdpady_Przyjecie = przyjecie, WydanaMasa = 50, DataWydania = DateTime.Today.AddDays(1) }.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.GUI.StanMagazynu.StanMagazynowy_Okno())
                {
                    okno.Show();
                    var magazyn = Field<BarEditItem>(okno, "cmbMagazyn");
                    // The warehouse editor lists exactly one warehouse, Plac, and it is picked.
                    magazyn.EditValue = Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(okno, "Edytor_Magazyn").Items.Cast<Allemex.Odpady.Magazyn>().Single();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy_Odpady");
                    // Both waits below pump messages until their condition holds or the shared
                    // 20-second deadline passes: first for Refresh to become enabled, then for
                    // rows to appear.
                    var koniec = DateTime.Now.AddSeconds(20);
                    while (!Field<BarButtonItem>(okno, "PrzyciskOdswiez").Enabled && DateTime.Now < koniec) Application.DoEvents();
                    Field<BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                    while (widok.RowCount == 0 && DateTime.Now < koniec) Application.DoEvents();
                    // Rows are StanMagazynuOdpady_ViewModel objects.
                    var wiersz = Assert.IsType<Allemex.Dodatki.StanMagazynuOdpady_ViewModel>(widok.GetRow(0));
                    Assert.Equal("17 04 05", wiersz.KodOdpadu);
                    // 100 - 30 = 70 left today.
                    Assert.Equal(70m, wiersz.BiezacyStan);
                }
            });
        }

        [Fact]
        public void ProductionDateWindowListsTheReceiptsWithMassLeftWithTheirIssuedMassAndDelivery()
        {
            var sesja = NowaDomyslnaSesja();
            var przyjecie = new Allemex.Dodatki.MagazynOdpady_Przyjecie(sesja) { NazwaTowaru = "Złom miedzi", KodOdpadu = "17 04 01", Jednostka = "kg", Masa = 100, CenaNetto = 20, DataWytworzenia = new DateTime(2026, 3, 5), DataPrzyjecia = new DateTime(2026, 3, 6), Kontrahent = "Huta", IdDostawy = "PZ/7" };
            // A receipt that is fully issued below; it must not be listed.
            var wydane = new Allemex.Dodatki.MagazynOdpady_Przyjecie(sesja) { NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", Masa = 10 };
            przyjecie.Save(); wydane.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { MagazynOdpady_Przyjecie = przyjecie, WydanaMasa = 40 }.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { MagazynOdpady_Przyjecie = wydane, WydanaMasa = 10 }.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.GUI.StanMagazynu.PozycjeMagazynowe_DataWytworzenia_Okno())
                {
                    okno.Show();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    // Only the receipt with mass left is listed.
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal(new DateTime(2026, 3, 5), widok.GetRowCellValue(0, "DataWytworzenia"));
                    // 100 received, 40 issued, 60 left.
                    Assert.Equal(60m, widok.GetRowCellValue(0, "PozostalaMasa"));
                    Assert.Equal(40m, widok.GetRowCellValue(0, "MasaWydana"));
                    Assert.Equal("Huta", widok.GetRowCellValue(0, "Kontrahent"));
                    // The Dokument column shows the receipt's IdDostawy.
                    Assert.Equal("PZ/7", widok.GetRowCellValue(0, "Dokument"));
                    Assert.Equal("kg", widok.GetRowCellValue(0, "Jednostka"));
                }
            });
        }

        [Fact]
        public void ProcessingDocumentPostsItsOutputsIntoTheirStorageAndItsSourcesOutOfTheirsByTheirWeighings()
        {
            var sesja = NowaDomyslnaSesja();
            var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" };
            var hala = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Hala" };
            var wejscie = new Allemex.Odpady.Wazenie(sesja) { MasaNetto = 500 };
            var wyjscie = new Allemex.Odpady.Wazenie(sesja) { MasaNetto = 480 };
            plac.Save(); hala.Save(); wejscie.Save(); wyjscie.Save();
            var dokument = new Allemex.Odpady.Model.PrzetwarzanieOdpadow(sesja) { Numer = "PO/1" };
            dokument.Save();
            // Source line: 0.5 Mg taken from Plac, with the wejscie weighing of 500 kg.
            new Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaZrodlowa(sesja) { Dokument = dokument, KodOdpadu = "17 04 05", NazwaTowaru = "Złom", Magazyn = plac, IdWagi = wejscie.Id, Ilosc = 0.5m }.Save();
            // Output line: 0.48 Mg put into Hala, with the wyjscie weighing of 480 kg.
            new Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaDocelowa(sesja) { Dokument = dokument, KodOdpadu = "19 12 02", NazwaTowaru = "Stal", Magazyn = hala, IdWagi = wyjscie.Id, Ilosc = 0.48m }.Save();

            Assert.True(dokument.ZapiszMagazyn());

            var ruchy = new XPCollection<Allemex.Odpady.Model.Magazyn_Waga>(new Session(XpoDefault.DataLayer)).ToList();
            var przesuniecie = ruchy.Single(r => r.Operacja == Allemex.Odpady.Model.Magazyn_Waga.TypOperacji.Przesuniecie);
            var zmniejszenie = ruchy.Single(r => r.Operacja == Allemex.Odpady.Model.Magazyn_Waga.TypOperacji.Zmniejszenie);
            // The output becomes a Przesuniecie into Hala for the weighing's 480 kg, not the
            // line's 0.48. Hala held nothing before, so the stock after it is 480.
            Assert.Equal(("19 12 02", hala.Id, 480m, 480m), (przesuniecie.KodOdpadu, przesuniecie.IdMagazynuDocelowego, przesuniecie.IloscMas, przesuniecie.StanPoOperacji));
            // The source becomes a Zmniejszenie out of Plac for 500 kg. Plac held nothing, so its
            // stock goes to -500.
            Assert.Equal(("17 04 05", plac.Id, 500m, -500m), (zmniejszenie.KodOdpadu, zmniejszenie.IdMagazynuZrodlowego, zmniejszenie.IloscMas, zmniejszenie.StanPoOperacji));
            // Every movement carries the document's Id and the module name in DodatkoweInformacje.
            Assert.All(ruchy, r => Assert.Equal("Operacja_ID:" + dokument.Id + ";ModulPrzetwarzanieOdpadow", r.DodatkoweInformacje));
            // All movements share one description.
            Assert.Single(ruchy.Select(r => r.Opis).Distinct());
        }

        [Fact]
        public void ProcessingDocumentsStockAfterAMovementCountsTheMovementsOfAllEarlierDocuments()
        {
            var sesja = NowaDomyslnaSesja();
            var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" };
            var hala = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Hala" };
            plac.Save(); hala.Save();
            Allemex.Odpady.Model.Magazyn_Waga ostatni = null;
            // PO/1 and PO/3 put steel into Hala; PO/2 takes scrap out of Plac.
            foreach (var (numer, kod, magazyn, masa, docelowa) in new[] { ("PO/1", "19 12 02", hala, 200, true), ("PO/2", "17 04 05", plac, 500, false), ("PO/3", "19 12 02", hala, 100, true) })
            {
                // Each document gets a fresh weighing, whose MasaNetto is the mass moved.
                var wazenie = new Allemex.Odpady.Wazenie(sesja) { MasaNetto = masa };
                wazenie.Save();
                var dokument = new Allemex.Odpady.Model.PrzetwarzanieOdpadow(sesja) { Numer = numer };
                dokument.Save();
                // Ilosc is the mass in Mg: masa / 1000.
                if (docelowa)
                    new Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaDocelowa(sesja) { Dokument = dokument, KodOdpadu = kod, NazwaTowaru = "Stal", Magazyn = magazyn, IdWagi = wazenie.Id, Ilosc = masa / 1000m }.Save();
                else
                    new Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaZrodlowa(sesja) { Dokument = dokument, KodOdpadu = kod, NazwaTowaru = "Złom", Magazyn = magazyn, IdWagi = wazenie.Id, Ilosc = masa / 1000m }.Save();
                Assert.True(dokument.ZapiszMagazyn());
                // The newest movement by Id, read after each document; after the loop it is
                // PO/3's.
                ostatni = new XPCollection<Allemex.Odpady.Model.Magazyn_Waga>(new Session(XpoDefault.DataLayer)).OrderBy(r => r.Id).Last();
            }
            // 200 kg moved into the hall by PO/1 and 100 kg by PO/3.
            Assert.Equal(300m, ostatni.StanPoOperacji);
        }

        [Fact]
        public void ProcessingCodeIsR12OnlyWhenTheBranchsOwnStampCountsItsCostsAsWasteCosts()
        {
            var sesja = NowaDomyslnaSesja();
            // The company stamp counts its costs as waste costs.
            var firma = new Allemex.Ustawienia.xPieczatka(sesja) { Nazwa = "Firma", KosztyDzialalnosciOdpadami = Allemex.Odpady.Model.Default.TakNie.Tak };
            firma.Save();
            // A child stamp of the company, without that setting at first.
            var oddzialFirmy = new Allemex.Ustawienia.xPieczatka(sesja) { Nazwa = "Oddział Kraków", Rodzic = firma };
            oddzialFirmy.Save();
            // The branch definition has the same name as the child stamp; nothing else links them
            // here.
            var oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Oddział Kraków" };
            oddzial.Save();
            var kontekst = Allemex.Odpady.MainForm.Current.BazaDanych.singleContext;
            // A 100 kg Przesuniecie of 17 04 05 for a processing document is saved through the
            // main form's context before any code is generated.
            new Allemex.Odpady.Model.Magazyn_Waga(null, 0, 1, Allemex.Odpady.Model.Magazyn_Waga.TypOperacji.Przesuniecie, 100, 100, "17 04 05", "", "", "PZ", "", "", "", 100, "kg", "", "", 0, 0, Allemex.Dodatki.TypDokumentu.PrzetwarzanieOdpadow, "", "", "", true).Zapisz(kontekst);
            Allemex.Odpady.MainForm.Current.BazaDanych.singleMagazynWaga = null;

            // Flaga 1 without a branch gives R12.
            Assert.Equal("R12", new Allemex.Odpady.Model.PrzetwarzanieOdpadow(sesja) { Flaga = 1 }.GenerujMetodePrzetwarzania());
            // Flaga 1 with the branch whose stamp lacks the setting gives R13.
            Assert.Equal("R13", new Allemex.Odpady.Model.PrzetwarzanieOdpadow(sesja) { Flaga = 1, Oddzial = oddzial }.GenerujMetodePrzetwarzania());
            // Giving the branch stamp the setting turns the same case into R12.
            oddzialFirmy.KosztyDzialalnosciOdpadami = Allemex.Odpady.Model.Default.TakNie.Tak;
            oddzialFirmy.Save();
            Assert.Equal("R12", new Allemex.Odpady.Model.PrzetwarzanieOdpadow(sesja) { Flaga = 1, Oddzial = oddzial }.GenerujMetodePrzetwarzania());
            // Flaga 0 gives R13 even though both stamps now have the setting.
            Assert.Equal("R13", new Allemex.Odpady.Model.PrzetwarzanieOdpadow(sesja) { Flaga = 0 }.GenerujMetodePrzetwarzania());
        }

        [Fact]
        public void MedicalWasteListShowsTheStoredDocumentsAndADocumentsPlacesAreItsContainersDistinctAddresses()
        {
            var sesja = NowaDomyslnaSesja();
            var dokument = new Allemex.Odpady.Medyczne.DPU(sesja) { Numer = "DPU/1", DataWystawienia = DateTime.Today };
            dokument.Save();
            new Allemex.Odpady.Medyczne.DPU(sesja) { Numer = "DPU/2" }.Save();
            // Three containers, two of them in Kraków on the same street.
            foreach (var miasto in new[] { "Kraków", "Tarnów", "Kraków" })
                new Allemex.Odpady.Medyczne.DPU_Pojemnik(sesja) { Dokument = dokument, Miejscowosc = miasto, Ulica = "Szpitalna" }.Save();
            // Places drop the repeated Kraków address and are numbered from 1.
            Assert.Equal(new[] { (1, "Kraków"), (2, "Tarnów") }, dokument.Miejsca.Select(m => (m.Lp, m.Miejscowosc)));
            OnSta(() =>
            {
                using (var lista = new Allemex.Odpady.Medyczne.DPU_Lista())
                {
                    lista.Show();
                    Assert.Equal(2, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                }
            });
        }

        [Fact]
        public void MedicalWasteDocumentTakesTheNextFreeNumberOfItsSeriesMask()
        {
            NowaDomyslnaSesja();
            var sesja = new UnitOfWork(XpoDefault.DataLayer);
            // The mask puts the year in <ROK> and a three-digit id in <ID:3>.
            var seria = new Allemex.Odpady.Medyczne.DPU_SeriaNumeracji(sesja) { Nazwa = "Szpitale", Seria = "DPU/<ROK>/<ID:3>" };
            seria.Save();
            var rok = DateTime.Today.Year;
            new Allemex.Odpady.Medyczne.DPU(sesja) { Seria = seria, Numer = "DPU/" + rok + "/001", DataWystawienia = DateTime.Today }.Save();
            var dokument = new Allemex.Odpady.Medyczne.DPU(sesja) { Seria = seria, DataWystawienia = DateTime.Today };
            dokument.Save();
            sesja.CommitChanges();

            // With 001 already taken this year, the next free number is 002.
            Allemex.Odpady.Medyczne.DPU_SeriaNumeracji.GenerujNumer(dokument);

            Assert.Equal("DPU/" + rok + "/002", dokument.Numer);
        }

        [Fact]
        public void MunicipalReport2016SumsTheYearsR3LinesAndTakesTheBiodegradableShareValidNow()
        {
            var sesja = NowaDomyslnaSesja();
            var keo = new Allemex.Odpady.xKEO(sesja) { Rok = 2016 };
            var inneKeo = new Allemex.Odpady.xKEO(sesja) { Rok = 2015 };
            keo.Save(); inneKeo.Save();
            // The 2016 card holds R3 lines of 150 and 50 and a D5 line of 30; the 2015 card holds
            // an R3 line of 99.
            foreach (var (karta, proces, masa) in new[] { (keo, "R3", 150m), (keo, "R3", 50m), (keo, "D5", 30m), (inneKeo, "R3", 99m) })
                new Allemex.Odpady.xKPO_Odpady(sesja) { KEO = karta, Proces = proces, MasaOdpadow = masa, KodOdpadu = "200301" }.Save();
            // An older share of 0.3, valid until yesterday.
            new Allemex.Dodatki.Slowniki.Odpad_UlegajacyBiodegradacji(sesja) { KodOdpadu = "200108", Udzial_Skladow = 0.3m, ROW_ValidTimeFrom = DateTime.Today.AddYears(-2), ROW_ValidTimeTo = DateTime.Today.AddDays(-1) }.Save();
            // A share of 0.5 valid from yesterday with no end date; this is the one valid today.
            new Allemex.Dodatki.Slowniki.Odpad_UlegajacyBiodegradacji(sesja) { KodOdpadu = "200108", Udzial_Skladow = 0.5m, ROW_ValidTimeFrom = DateTime.Today.AddDays(-1) }.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Okno())
                {
                    okno.Show();
                    Field<SpinEdit>(okno, "Rok").Value = 2016;
                    // Only the 2016 R3 lines count: 150 + 50 = 200.
                    Assert.Equal(200m, okno.Pobierz_M_SR_Kod("200301"));
                    Assert.Equal(0.5m, okno.Pobierz_U_S("200108"));
                }
            });
        }

        [Fact]
        public void SupplementWindowListsTheEntriesOfItsCodeMarksUnbalancedSectionsAndAcceptsANewPeriod()
        {
            NowaDomyslnaSesja();
            var sesja = new UnitOfWork(XpoDefault.DataLayer);
            // Header with code U1 and section totals of 10 for 2e and 6 for 2d.
            var naglowek = new Sprawozdanie_Komunalne_2016_Uzupelnienie(sesja) { Kod = "U1", Rok = 2016, IdGminy = 5, Kwartal = 1, OdpadyKomunalne_ResztaCalkowita_2e = 10, OdpadyKomunalne_Poekspozycyjne_2d = 6 };
            // Section rows belong to a header through Kod; the U2 row must stay out.
            new Sprawozdanie_Komunalne_2016_Uzupelnienie_2e(sesja) { Kod = "U1", Masa = 10 }.Save();
            new Sprawozdanie_Komunalne_2016_Uzupelnienie_2e(sesja) { Kod = "U2", Masa = 99 }.Save();
            new Sprawozdanie_Komunalne_2016_Uzupelnienie_2d(sesja) { Kod = "U1", Masa = 5 }.Save();
            naglowek.Save();
            sesja.CommitChanges();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Uzupelnienie_Okno { Sesja = sesja, xModel = naglowek })
                {
                    okno.Show();
                    // Only the U1 2e row is listed.
                    Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListyDzial_2e").RowCount);
                    // The 2e tab header turns red.
                    Assert.Equal(System.Drawing.Color.Red, Field<DevExpress.XtraLayout.LayoutControlGroup>(okno, "ZakladkaDzial_2e").AppearanceTabPage.Header.ForeColor);
                    Field<SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
            });
        }

        [Fact]
        public void ZseieAvailabilityReportOpensOnTheOperatingYearAndListsNothingFromTheUnreachableReportServer()
        {
            OnSta(() =>
            {
                // An empty stamp row is committed through its own unit of work over the fresh
                // layer before the window opens.
                using (var uow = new UnitOfWork(NowaDomyslnaSesja().DataLayer)) { new Allemex.Ustawienia.xPieczatka(uow); uow.CommitChanges(); }
                using (var okno = new Allemex.Odpady.Raporty.Raport_ZSEiE_Dostepnosc())
                {
                    okno.Show();
                    Application.DoEvents();
                    // The range covers the current calendar year, from 1 January to 31 December.
                    Assert.Equal(new DateTime(DateTime.Today.Year, 1, 1), Field<BarEditItem>(okno, "DataOd").EditValue);
                    Assert.Equal(new DateTime(DateTime.Today.Year, 12, 31), Field<BarEditItem>(okno, "DataDo").EditValue);
                    Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "KEO_WidokListy").RowCount);
                    Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "KEZSEiE_WidokListy").RowCount);
                }
            });
        }

        [Fact]
        public void EquipmentTransferLinesListShowsTodaysLinesThenAllOfThem()
        {
            var sesja = NowaDomyslnaSesja();
            var dokument = new Allemex.Odpady.xWKPO_Sprzet(sesja) { Numer = "WKPO/1" };
            dokument.Save();
            // One line dated today and one dated yesterday.
            new Allemex.Odpady.xWKPO_Sprzet_Pozycja(sesja) { Dokument = dokument, DataWystawienia = DateTime.Today, NazwaSprzetu = "Lodówka" }.Save();
            new Allemex.Odpady.xWKPO_Sprzet_Pozycja(sesja) { Dokument = dokument, DataWystawienia = DateTime.Today.AddDays(-1), NazwaSprzetu = "Pralka" }.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.OknaDokumentow.PozycjeWKPOSprzet_ListaOkno())
                {
                    okno.Show();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    // Refresh shows only today's line.
                    Field<BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("WKPO/1", ((Allemex.Odpady.OknaDokumentow.BOSprzet_Wydania_Wszystko)widok.GetRow(0)).Numer);
                    // The show-all menu lists both lines.
                    Field<BarButtonItem>(okno, "MenuWyswietl_Wszystkie").PerformClick();
                    Assert.Equal(2, widok.RowCount);
                }
            });
        }

        static void OdpowiedzTak(Form okno)
        {
            // Answers questions while an action runs: every 100 ms, it looks for a modal form
            // other than okno.
            var odpowiedz = new Timer { Interval = 100 };
            odpowiedz.Tick += (s, e) =>
            {
                var pytanie = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal);
                if (pytanie == null) return;
                odpowiedz.Stop();
                // The WKPO create screen is confirmed with its OK button. Any other modal form
                // gets Yes as its DialogResult, which closes it.
                if (pytanie is Allemex.Odpady.EkranGlowny_WKPOSprzet_Utworz ekran) Field<SimpleButton>(ekran, "Przycisk_OK").PerformClick();
                else pytanie.DialogResult = DialogResult.Yes;
                // The timer is restarted after each answer so later questions in the same action
                // are answered too. Stopping it while answering keeps one tick from running inside
                // another.
                odpowiedz.Start();
            };
            odpowiedz.Start();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EquipmentTransferListDeletesTheFocusedDocumentWithItsLines(bool wBuforze)
        {
            var sesja = NowaDomyslnaSesja();
            var usuwany = new Allemex.Odpady.xWKPO_Sprzet(sesja) { Numer = "WKPO/1" };
            usuwany.Save();
            new Allemex.Odpady.xWKPO_Sprzet_Pozycja(sesja) { Dokument = usuwany, NazwaSprzetu = "Lodówka" }.Save();
            new Allemex.Odpady.xWKPO_Sprzet(sesja) { Numer = "WKPO/2" }.Save();
            // With wBuforze set, the document carries the WKPOStanBufor feature set to "1", keyed
            // by type name and by Id as text.
            if (wBuforze)
                new Allemex.Odpady.CechaDokumentu(sesja) { TypDokumentu = "xWKPO_Sprzet", IdDokumentu = usuwany.Id.ToString(), Nazwa = "WKPOStanBufor", Wartosc = "1" }.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.ListaWKPOSprzet_Okno())
                {
                    okno.Show();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    Assert.Equal(2, widok.RowCount);
                    // Row 0 is WKPO/1, as the remaining WKPO/2 below shows.
                    widok.FocusedRowHandle = 0;
                    OdpowiedzTak(okno);
                    Field<BarButtonItem>(okno, "PrzyciskUsun").PerformClick();
                    Assert.Equal(new[] { "WKPO/2" }, Enumerable.Range(0, widok.RowCount).Select(i => ((Allemex.Odpady.xWKPO_Sprzet)widok.GetRow(i)).Numer));
                }
            });
            var odczyt = new Session(XpoDefault.DataLayer);
            // Deleting the document also removes its line.
            Assert.Empty(new XPCollection<Allemex.Odpady.xWKPO_Sprzet_Pozycja>(odczyt));
        }

        [Fact]
        public void EquipmentTransferCostIsRecalculatedFromTheReceiptsOfTheSourceWarehouse()
        {
            var sesja = NowaDomyslnaSesja();
            var magazyn = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" };
            magazyn.Save();
            // Two receipts of the same fridge code in Plac: 30 kg at 2 and 10 kg at 4.
            new Allemex.Dodatki.MagazynSprzet_Przyjecie(sesja) { IdMagazynu = magazyn.Id, Opis = "Lodówka", KodOdpadu = "16 02 11*", DataPrzyjecia = DateTime.Today, CenaNetto = 2m, Masa = 30m }.Save();
            new Allemex.Dodatki.MagazynSprzet_Przyjecie(sesja) { IdMagazynu = magazyn.Id, Opis = "Lodówka", KodOdpadu = "16 02 11*", DataPrzyjecia = DateTime.Today, CenaNetto = 4m, Masa = 10m }.Save();
            var dokument = new Allemex.Odpady.xWKPO_Sprzet(sesja) { Numer = "WKPO/7", DataWystawienia = DateTime.Today };
            dokument.Save();
            new Allemex.Odpady.xWKPO_Sprzet_Pozycja(sesja) { Dokument = dokument, MagazynZrodlowy = magazyn, NazwaSprzetu = "Lodówka", KodOdpadu = "16 02 11*", MasaOdpadow = 8m }.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.ListaWKPOSprzet_Okno())
                {
                    okno.Show();
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").FocusedRowHandle = 0;
                    // Recalculates the focused transfer's cost from the source warehouse's
                    // receipts.
                    Field<BarButtonItem>(okno, "MenuSpecjalne_PonownieWyliczKosztMagazymowy").PerformClick();
                }
            });
            var odczyt = new Session(XpoDefault.DataLayer);
            // (2 * 30 + 4 * 10) / 40 per kg, times 8 kg.
            Assert.Equal(20m, new XPCollection<Allemex.Odpady.xWKPO_Sprzet>(odczyt).Single().WartoscNetto);
        }

        [Fact]
        public void MunicipalReport2016BaselineOfBiodegradableWasteComesFromLastYearsGreenAreaCards()
        {
            var sesja = NowaDomyslnaSesja();
            // Kind II: (1000 - 200) m2 * 0.07, of which 65% goes to composting: 36.4 kg = 0.0364 Mg.
            new Allemex.Odpady.xKEO(sesja) { Rodzaj = "II", RokZlozenia = 2015, SumaWym = 1000m, ScieszkaZiemia = 200m, TradefKompostownie = true }.Save();
            // Another 2015 card of kind II; it adds nothing to the 0.0364 asserted below.
            new Allemex.Odpady.xKEO(sesja) { Rodzaj = "II", RokZlozenia = 2015, SumaWym = 5000m, GenerujGodzinyByc = true }.Save();
            // A 2014 card is not from the year before 2016 and is left out.
            new Allemex.Odpady.xKEO(sesja) { Rodzaj = "II", RokZlozenia = 2014, SumaWym = 5000m }.Save();
            var sprawozdanie = new SprawozdanieKomunalne_2016
            {
                Rok = 2016,
                Dzial_4b = new System.Collections.Generic.List<SprawozdanieKomunalne_2016_4b> { new SprawozdanieKomunalne_2016_4b(sesja) { Polrocze = 0, Masa = 0.0182m } }
            };
            sprawozdanie.Generuj_4G();
            Assert.Equal(0.0364m, sprawozdanie.MasaOdpadowBiodegradowalnych1995_CalyRok);
            // 0.0182 in the 4b rows against the 0.0364 baseline is 0.5, shown as 50.
            Assert.Equal(50m, sprawozdanie.OsiagnietyPoziomOgraniczeniaBiodegradowalnych_CalyRok);
        }

        [Fact]
        public void MunicipalReport2016CollectedRowsOf200108And200303CountOnlyTheirOwnCode()
        {
            var sesja = NowaDomyslnaSesja();
            new Allemex.Odpady.xKodOdpadu(sesja) { Kod = "200108", Komunalne = true, Biodegradowalne = true }.Save();
            new Allemex.Odpady.xKodOdpadu(sesja) { Kod = "200303", Komunalne = true }.Save();
            var karta = new Allemex.Odpady.xKEO(sesja);
            karta.Save();
            // 1000 kg of 200108 and 500 kg of 200303, both in 2018.
            new Allemex.Odpady.xKPO_Odpady(sesja) { KEO = karta, KodOdpadu = "200108", MasaOdpadow = 1000m, Data = new DateTime(2018, 3, 1) }.Save();
            new Allemex.Odpady.xKPO_Odpady(sesja) { KEO = karta, KodOdpadu = "200303", MasaOdpadow = 500m, Data = new DateTime(2018, 4, 1) }.Save();
            var sprawozdanie = new SprawozdanieKomunalne_2016 { Rok = 2018, Polrocze = 0, Dzial_2A = new System.Collections.Generic.List<SprawozdanieKomunalne_2016_2A>() };
            sprawozdanie.GenerujPozycje_2A();
            // Each code counts only its own lines, converted from kg to Mg: 1000 gives 1 and 500
            // gives 0.5.
            Assert.Equal(1m, sprawozdanie.Dzial_2A.Single(p => p.KodOdpadu == "200108").Masa);
            Assert.Equal(0.5m, sprawozdanie.Dzial_2A.Single(p => p.KodOdpadu == "200303").Masa);
        }

        [Fact]
        public void MunicipalReport2016SplitsTheCardsReceivedMassesByCode()
        {
            var sesja = NowaDomyslnaSesja();
            var karta = new Allemex.Odpady.xKEO(sesja);
            karta.Save();
            // 500 kg of 20 01 02 received.
            new Allemex.Odpady.xKPO_Odpady(sesja) { KEO = karta, KodOdpadu = "20 01 02", MasaOdpadow = 500m, Data = new DateTime(2018, 3, 1), Obieg = Allemex.Odpady.xKPO_Odpady.enmObieg.Przyjecie }.Save();
            new Allemex.Odpady.xKPO_Odpady(sesja) { KEO = karta, KodOdpadu = "15 01 01", MasaOdpadow = 300m, Data = new DateTime(2018, 5, 1), Obieg = Allemex.Odpady.xKPO_Odpady.enmObieg.Przyjecie }.Save();
            // 900 kg of 15 01 01 produced, not received, so it does not count.
            new Allemex.Odpady.xKPO_Odpady(sesja) { KEO = karta, KodOdpadu = "15 01 01", MasaOdpadow = 900m, Data = new DateTime(2018, 5, 1), Obieg = Allemex.Odpady.xKPO_Odpady.enmObieg.Wytworzenie }.Save();
            var sprawozdanie = new SprawozdanieKomunalne_2016 { Rok = 2018 };
            sprawozdanie.Pobierz_MR_WR_KEO();
            // M_WR_II takes the 20 01 02 mass and M_WR_I the 15 01 01 mass, both in Mg.
            Assert.Equal(0.5m, sprawozdanie.M_WR_II);
            Assert.Equal(0.3m, sprawozdanie.M_WR_I);
        }

        [Fact]
        public void EquipmentTransferLinesOfTodayAreLimitedToTheUsersBranchWhenTheSettingsSaySo()
        {
            var sesja = NowaDomyslnaSesja();
            // The signed-in user's default branch is 0 (Uzytkownik.DomyslnyOddzial keeps none), so
            // only the documents without a branch are the user's own.
            var inny = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja);
            inny.Save();
            // Two documents, each with a line dated today: one without a branch and one in the
            // other branch.
            foreach (var (oddzial, numer) in new[] { (null, "WKPO/1"), (inny, "WKPO/2") })
            {
                var dokument = new Allemex.Odpady.xWKPO_Sprzet(sesja) { Numer = numer, Oddzial = oddzial };
                dokument.Save();
                new Allemex.Odpady.xWKPO_Sprzet_Pozycja(sesja) { Dokument = dokument, DataWystawienia = DateTime.Today }.Save();
            }
            // With both settings at "1", today's list is limited to the user's own branch.
            new Allemex.Odpady.OknaDokumentow.UstawieniaProgramu(sesja) { Nazwa = "MiesiacDomyslny_Active", Wartosc = "1" }.Save();
            new Allemex.Odpady.OknaDokumentow.UstawieniaProgramu(sesja) { Nazwa = "MiesiacDomyslny_NasWSP", Wartosc = "1" }.Save();
            // The signed-in user is swapped for one with no default branch and restored in
            // finally.
            var przed = Allemex.Dodatki.Uzytkownik.Zalogowany;
            Allemex.Dodatki.Uzytkownik.Zalogowany = new Allemex.Dodatki.Uzytkownik(sesja);
            try
            {
                OnSta(() =>
                {
                    using (var okno = new Allemex.Odpady.OknaDokumentow.PozycjeWKPOSprzet_ListaOkno())
                    {
                        okno.Show();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Field<BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                        // Only WKPO/1, the document without a branch, is listed.
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("WKPO/1", ((Allemex.Odpady.OknaDokumentow.BOSprzet_Wydania_Wszystko)widok.GetRow(0)).Numer);
                    }
                });
            }
            finally { Allemex.Dodatki.Uzytkownik.Zalogowany = przed; }
        }
    }
}
