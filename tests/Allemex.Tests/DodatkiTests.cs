/*
 * Tests the shared core one job at a time: connection profiles and sessions, stored settings,
 * dictionaries and their windows, warehouse stock, register models and helper routines. Many tests
 * build their own XPO data layer from an MSSQL connection string with
 * AutoCreateOption.DatabaseAndSchema. Some put a Guid in the server name so that their layer is
 * not shared. Window tests run on an STA thread, either one started here and joined with a time
 * limit or through UiTest.OnSta. Modal dialogs are answered by timers that search
 * Application.OpenForms. Several tests swap XpoDefault or static settings and restore them in
 * finally blocks.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.Xpo;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// Jobs of the shared core (Dodatki): connection profiles, settings, connections and dictionaries.
    /// </summary>
    public class DodatkiTests
    {
        [Fact]
        public void ProfilSqlShowsServerAndDatabaseOfItsConnectionString()
        {
            // The profile is parsed from the connection string, whose Data Source gives the
            // server, and the database is set by hand before ToString.
            var profil = ProfilSQL.Pobierz("Data Source=serwer1;Initial Catalog=odpady;User ID=sa");
            profil.BazaDanych = "odpady";
            // With no Nazwa, ToString puts a placeholder in place of the name, followed by
            // server/database.
            Assert.Equal("<bez nazwy> w wersji serwer1/odpady", profil.ToString());
            profil.Nazwa = "Biuro";
            Assert.Equal("Biuro w wersji serwer1/odpady", profil.ToString());
            // A null connection string gives no profile at all, not an empty one.
            Assert.Null(ProfilSQL.Pobierz(null));
        }

        [Fact]
        public void MssqlSessionKeepsTheDataOfItsServerAndDatabase()
        {
            try
            {
                // Creating the session also installs it as XpoDefault.Session. The connection
                // string kept on the class writes the database under a lower-case key.
                var sesja = BazaDanychPolaczenie.UtworzSesjeMSSQL("serwer-testowy", "odpady_test", "sa", "haslo");
                Assert.Same(sesja, XpoDefault.Session);
                Assert.Contains("initial catalog=odpady_test", BazaDanychPolaczenie.CiagPolaczenia);
                var ustawienie = new KonfiguracjaUstawien(sesja) { NazwaUstawienia = "Test_Polaczenia", WartoscInt = 7 };
                ustawienie.Save();

                // A second call with the same server and database gives a new Session object. The
                // setting saved through the first can still be read from it, so both reach one
                // store.
                var ponownie = BazaDanychPolaczenie.UtworzSesjeMSSQL("serwer-testowy", "odpady_test", "sa", "haslo");
                Assert.NotSame(sesja, ponownie);
                Assert.Equal(7, new XPCollection<KonfiguracjaUstawien>(ponownie).Single(u => u.NazwaUstawienia == "Test_Polaczenia").WartoscInt);

                // A session on another database of the same server must not see that setting.
                var inna = BazaDanychPolaczenie.UtworzSesjeMSSQL("serwer-testowy", "inna_baza", "sa", "haslo");
                Assert.DoesNotContain(new XPCollection<KonfiguracjaUstawien>(inna), u => u.NazwaUstawienia == "Test_Polaczenia");
            }
            finally { BazaDanychPolaczenie.XPORozlacz(); }
            // XPORozlacz runs in finally so that a failed assert cannot leave the default session
            // set for later tests; after it XpoDefault.Session is null.
            Assert.Null(XpoDefault.Session);
        }

        [Fact]
        public void SqlConnectionIsBuiltFromTheStoredSettingsAndChecked()
        {
            // UtworzPolaczenie with only an application name builds the connection from these
            // static fields, so they are all set before the call.
            BazaDanychPolaczenie.xpo_adres_sql = "serwer2";
            BazaDanychPolaczenie.xpo_uzytkownik = "operator";
            BazaDanychPolaczenie.xpo_haslo = "tajne";
            BazaDanychPolaczenie.xpo_baza = "magazyn";
            BazaDanychPolaczenie.xpo_autoryzacja = 0;
            var polaczenie = BazaDanychPolaczenie.UtworzPolaczenie("Kasa");
            Assert.Equal("serwer2", polaczenie.DataSource);
            Assert.Equal("magazyn", polaczenie.Database);
            // The name passed in ends up as Application Name in the connection string.
            Assert.Contains("Application Name=Kasa", polaczenie.ConnectionString);
            Assert.True(BazaDanychPolaczenie.SprawdzPolaczenie(polaczenie));
            // SprawdzPolaczenie returns false rather than throwing, both for null and for a
            // connection built from empty server, database and credentials.
            Assert.False(BazaDanychPolaczenie.SprawdzPolaczenie(null));
            Assert.False(BazaDanychPolaczenie.SprawdzPolaczenie(BazaDanychPolaczenie.UtworzPolaczenie("", "", "", "", "Kasa")));
            // Repeated calls to PobierzPolaczenie give back one and the same object.
            Assert.Same(BazaDanychPolaczenie.PobierzPolaczenie(), BazaDanychPolaczenie.PobierzPolaczenie());
            Assert.True(BazaDanychPolaczenie.SprawdzStan());
        }

        [Fact]
        public void NamedSettingsFallBackToTheirDefaultUntilSet()
        {
            // Read before anything is written, this setting gives its default of true.
            Assert.True(KonfiguracjaUstawien.FVAT_Blokuj_DataSprzedazy);
            KonfiguracjaUstawien.FVAT_PrecyzjaCeny = 3;
            Assert.Equal(3, KonfiguracjaUstawien.FVAT_PrecyzjaCeny);
            // With the printer code cleared, Load returns false, so the fiscal printer
            // configuration counts as not set.
            KonfiguracjaUstawien.KasaFiskalna_Skrot = null;
            Assert.False(new Allemex.Dodatki.DrukarkaFiskalna.Konfiguracja().Load());
            KonfiguracjaUstawien.KasaFiskalna_Skrot = "ELZAB";
            KonfiguracjaUstawien.KasaFiskalna_PortCOM = "COM3";
            KonfiguracjaUstawien.KasaFiskalna_SzybkoscTransmisji = 9600;
            // A new Konfiguracja loads the port and baud rate written through KonfiguracjaUstawien
            // just before.
            var konfiguracja = new Allemex.Dodatki.DrukarkaFiskalna.Konfiguracja();
            Assert.True(konfiguracja.Load());
            Assert.Equal("COM3", konfiguracja.drukarka_fiskalna_port);
            Assert.Equal(9600, konfiguracja.drukarka_fiskalna_baudrate);
        }

        [Fact]
        public void DodatkiWindowsOpenWithTheirControls()
        {
            Exception error = null;
            var wyniki = new System.Collections.Generic.Dictionary<string, bool>();
            // Exceptions on the worker thread are caught into error and checked after Join,
            // because xUnit only turns exceptions on the test's own thread into failures.
            var thread = new Thread(() =>
            {
                try
                {
                    foreach (var okno in new Form[] { new Allemex.Dodatki.Mail.GUI.KontoPocztowe_Okno(), new Allemex.Dodatki.Mail.GUI.KontoPocztowe_Lista(), new Allemex.Dodatki.OkresBlokowania_Okno(), new Allemex.Dodatki.Raporty.DefinicjaRaportu_Lista(), new Allemex.Dodatki.Interfejs.Blad_Okno(), new Allemex.Dodatki.Szablon_Wiadomosci_Lista(), new Allemex.Dodatki.Waga.MiernikWagowy_Lista(), new Allemex.Dodatki.BDO.GUI.BDO_PobieranieKPO() })
                    {
                        okno.Show();
                        Application.DoEvents();
                        // A window counts as opened only if it is visible and has child controls
                        // once DoEvents has let its load events run.
                        wyniki[okno.Name] = okno.Visible && okno.Controls.Count > 0;
                        if (okno is Allemex.Dodatki.Mail.GUI.KontoPocztowe_Okno)
                            wyniki["AdresSerwera"] = okno.Controls.Find("AdresSerwera", true).Length == 1 && okno.Controls.Find("Przycisk_OK", true).Length == 1;
                        okno.Close();
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            // Windows Forms controls need a single-threaded apartment, and the 60-second Join
            // keeps a hung window from blocking the run.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)));
            Assert.Null(error);
            // The eight windows give eight entries keyed by form Name, plus the AdresSerwera entry
            // from the mail account window, which makes nine. Two windows with the same Name would
            // share a key and lower the count.
            Assert.Equal(9, wyniki.Count);
            Assert.All(wyniki, w => Assert.True(w.Value, w.Key));
        }

        [Fact]
        public void DictionaryEntryIsSavedByItsEditAndFoundInAnotherSession()
        {
            // The dictionary test uses a data layer of its own, created with database and schema
            // if absent.
            var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("slowniki", "jpk_test"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            Guid klucz;
            using (var sesja = new UnitOfWork(warstwa))
            {
                var procedura = new Allemex.Dodatki.Slowniki.Model.JPK_ProceduraVAT(sesja) { Skrot = "SW", Opis = "Sprzedaz wysylkowa" };
                // The Oid is taken before the edit so that the other unit of work's result can be
                // tied back to this entry.
                klucz = procedura.Oid;
                // StaticEdit replaces the short code and description of the entry found by Oid.
                // The unit is disposed without CommitChanges, so finding the new values in another
                // unit shows that StaticEdit stores them itself.
                Allemex.Dodatki.Slowniki.Model.JPK_ProceduraVAT.StaticEdit(sesja, procedura.Oid, "WSTO_EE", "Wewnatrzwspolnotowa sprzedaz na odleglosc");
            }
            using (var inna = new UnitOfWork(warstwa))
            {
                var znaleziona = new XPCollection<Allemex.Dodatki.Slowniki.Model.JPK_ProceduraVAT>(inna).Single();
                Assert.Equal("WSTO_EE", znaleziona.Skrot);
                Assert.Equal("Wewnatrzwspolnotowa sprzedaz na odleglosc", znaleziona.Opis);
            }
        }

        [Fact]
        public void ToolsBuildTheConnectionStringAndSessionsOfAServer()
        {
            // The generated string writes server, database and user under lower-case keys, which
            // the Contains checks depend on.
            string ciag = Allemex.Dodatki.Narzedzia.GenerujCiagPolaczenia_MSSQL("serwer3", "kierownik", "h", "archiwum");
            Assert.Contains("data source=serwer3", ciag);
            Assert.Contains("initial catalog=archiwum", ciag);
            Assert.Contains("user id=kierownik", ciag);
            // Each UtworzSesje_MSSQL call gives a disposable unit that can commit; the setting
            // committed by one is found exactly once by the next over the same server and
            // database.
            using (var sesja = Allemex.Dodatki.Narzedzia.UtworzSesje_MSSQL("serwer3", "kierownik", "h", "archiwum"))
            {
                new KonfiguracjaUstawien(sesja) { NazwaUstawienia = "Archiwum_Test" };
                sesja.CommitChanges();
            }
            using (var ponownie = Allemex.Dodatki.Narzedzia.UtworzSesje_MSSQL("serwer3", "kierownik", "h", "archiwum"))
                Assert.Single(new XPCollection<KonfiguracjaUstawien>(ponownie), u => u.NazwaUstawienia == "Archiwum_Test");
            // In this example the ID starts with the day as eight digits (year, month, day). Then
            // comes the code with its space removed, padded on the left with underscores to seven
            // characters. It goes on with 5 as 005 and 12, and ends with the suffix H1; an empty
            // suffix leaves the ID ending after the numbers.
            Assert.Equal("20240105____ABC00512H1", Allemex.Dodatki.Narzedzia.Dostawa_GenerujID("AB C", new DateTime(2024, 1, 5), 5, 12, "H1"));
            Assert.Equal("20240105____ABC00512", Allemex.Dodatki.Narzedzia.Dostawa_GenerujID("AB C", new DateTime(2024, 1, 5), 5, 12, ""));
        }

        [Fact]
        public void ProgramIniSettingsAreWrittenAndReadBack()
        {
            // The ini file goes into a new folder named with a Guid under the temp path, and the
            // whole folder is deleted in finally.
            string plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dodatki_" + Guid.NewGuid().ToString("N"), "program.ini");
            try
            {
                // A key read from a file that does not exist yet gives an empty string, not null
                // or an exception.
                Assert.Equal("", UstawieniaProgramu.Pobierz_Dane(plik, "login", "poczta_serwer"));
                UstawieniaProgramu.Zapisz_Dane(plik, "login", "poczta_serwer", "smtp.example.com");
                UstawieniaProgramu.Zapisz_Dane(plik, "login", "poczta_port", "587");
                // Writing a key again replaces its value instead of adding a second one, and the
                // port written in between is kept. A section that was never written reads as
                // empty.
                UstawieniaProgramu.Zapisz_Dane(plik, "login", "poczta_serwer", "smtp2.example.com");
                Assert.Equal("smtp2.example.com", UstawieniaProgramu.Pobierz_Dane(plik, "login", "poczta_serwer"));
                Assert.Equal("587", UstawieniaProgramu.Pobierz_Dane(plik, "login", "poczta_port"));
                Assert.Equal("", UstawieniaProgramu.Pobierz_Dane(plik, "inne", "poczta_port"));
            }
            finally { System.IO.Directory.Delete(System.IO.Path.GetDirectoryName(plik), true); }
            // In the test run GetExecutableIcon returns null.
            Assert.Null(IkonaAplikacji.GetExecutableIcon());
        }

        [Fact]
        public void ScaleEditorSavesTheRecordInItsUnitOfWorkOnOk()
        {
            var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("wagi", "edytor_test"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // The editor gets its unit of work and a new scale record with the COM2 port;
                    // the unit is disposed without a commit here, so OK must save the record
                    // itself.
                    using (var sesja = new UnitOfWork(warstwa))
                    using (var okno = new Allemex.Dodatki.Waga.GUI.Edytor { Baza = sesja, Obiekt = new Allemex.Dodatki.Waga.MiernikWagowy(sesja) { Nazwa = "Waga wjazdowa", PortCOM = "COM2" } })
                    {
                        okno.Show();
                        Assert.Equal("Waga wjazdowa", okno.Controls.Find("Nazwa", true).Single().Text);
                        // The baud rate is typed as text and has to come back from the store as
                        // the number 9600.
                        okno.Controls.Find("PredkoscTransmisji", true).Single().Text = "9600";
                        ((Button)okno.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)));
            Assert.Null(error);
            // Another unit of work over the same layer reads the single scale record with the port
            // set on the object and the rate typed into the window.
            using (var inna = new UnitOfWork(warstwa))
                Assert.Equal(("COM2", 9600), new XPCollection<Allemex.Dodatki.Waga.MiernikWagowy>(inna).Select(w => (w.PortCOM, w.SzybkoscTransmisji)).Single());
        }

        [Fact]
        public void VoivodeshipWindowRegistersTheProvinceOnOk()
        {
            var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("slowniki", "wojewodztwa_test"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // Here the test commits the unit itself after the window closes, so the check
                    // shows that OK leaves the new voivodeship in the unit rather than discarding
                    // it.
                    using (var sesja = new UnitOfWork(warstwa))
                    {
                        using (var okno = new Allemex.Dodatki.Slowniki.Wojewodztwo_Okno { Sesja = sesja, xModel = new Allemex.Dodatki.Slowniki.Wojewodztwo(sesja) { Nazwa = "mazowieckie" } })
                        {
                            okno.Show();
                            Application.DoEvents();
                            ((Button)okno.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                        }
                        sesja.CommitChanges();
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)));
            Assert.Null(error);
            using (var inna = new UnitOfWork(warstwa))
                Assert.Single(new XPCollection<Allemex.Dodatki.Slowniki.Wojewodztwo>(inna), w => w.Nazwa == "mazowieckie");
        }

        [Fact]
        public void SynchronisationReadsWarehouseNumbers()
        {
            // Stardp_ClpToInt: text with a comma decimal gives its whole part, so 12,7 becomes 12,
            // and a decimal is converted. DBNull and blank text both give 0.
            Assert.Equal(12, Allemex.Dodatki.Synchronizacja.Misc.Stardp_ClpToInt("12,7"));
            Assert.Equal(40, Allemex.Dodatki.Synchronizacja.Misc.Stardp_ClpToInt(40m));
            Assert.Equal(0, Allemex.Dodatki.Synchronizacja.Misc.Stardp_ClpToInt(DBNull.Value));
            Assert.Equal(0, Allemex.Dodatki.Synchronizacja.Misc.Stardp_ClpToInt(" "));
            // The status set here is read back unchanged through StatusSynchronizacji.
            Allemex.Dodatki.Synchronizacja.Misc.Stardp_UstawStatusSynchronizacji("Allemex.Dodatki.Synchronizacja");
            Assert.Equal("Allemex.Dodatki.Synchronizacja", Allemex.Dodatki.Synchronizacja.Misc.StatusSynchronizacji);
        }

        [Fact]
        public void CommentListAddsAndEditsACommentThroughItsDialog()
        {
            // The default layer and session are saved as a tuple and restored in finally, because
            // the list below is run against defaults pointed at a new layer.
            var (warstwaPrzed, sesjaPrzed) = (XpoDefault.DataLayer, XpoDefault.Session);
            try
            {
                UiTest.OnSta(() =>
                {
                    // A Guid in the server name keeps this test's layer apart from every other.
                    XpoDefault.DataLayer = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                    XpoDefault.Session = new Session(XpoDefault.DataLayer);
                    // zapisane reads the comment texts through a new Session on each call, so it
                    // shows only what the dialog stored.
                    Func<string[]> zapisane = () => new XPCollection<Allemex.Dodatki.Slowniki.Komentarz>(new Session(XpoDefault.DataLayer)).Select(k => k.Tresc).ToArray();
                    using (var lista = new Allemex.Dodatki.Slowniki.Komentarz_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        var widok = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        // dialog starts a 50 ms timer, then clicks the bar button, which opens the
                        // comment window modally and blocks. The timer ticks inside that modal
                        // loop, fills Tresc and presses OK. It stops at the first window it finds,
                        // so the same window is not handled twice.
                        Action<string, string> dialog = (przycisk, tekst) =>
                        {
                            var zegar = new System.Windows.Forms.Timer { Interval = 50 };
                            zegar.Tick += (s, e) =>
                            {
                                var okno = Application.OpenForms.OfType<Allemex.Dodatki.Slowniki.Komentarz_Okno>().FirstOrDefault();
                                if (okno == null) return;
                                zegar.Stop();
                                ((DevExpress.XtraEditors.BaseEdit)okno.Controls.Find("Tresc", true).Single()).EditValue = tekst;
                                ((Button)okno.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                            };
                            zegar.Start();
                            UiTest.Field<DevExpress.XtraBars.BarButtonItem>(lista, przycisk).PerformClick();
                            // Disposing once the click returns stops the timer even if it never
                            // found a window.
                            zegar.Dispose();
                        };

                        dialog("Przycisk_Dodaj", "Odbior w poniedzialek");
                        Assert.Equal(new[] { "Odbior w poniedzialek" }, zapisane());
                        Assert.Equal(1, widok.RowCount);

                        // Modify acts on the focused row, so row 0, the only comment, is focused
                        // first. The store then holds one text, the edited one.
                        widok.FocusedRowHandle = 0;
                        dialog("Przycisk_Modyfikuj", "Odbior we wtorek");
                        Assert.Equal(new[] { "Odbior we wtorek" }, zapisane());
                    }
                });
            }
            finally { (XpoDefault.DataLayer, XpoDefault.Session) = (warstwaPrzed, sesjaPrzed); }
        }

        [Fact]
        public void EmailWindowTakesTheDefaultTemplateAndSendingToAnUnreachableServerFailsAndKeepsItOpen()
        {
            // A listener on port 0 gets a free local port from the system. Stopping it straight
            // away leaves nothing listening there, so the later SMTP send to that port fails.
            var wolny = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            wolny.Start();
            int port = ((System.Net.IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            UiTest.NaSesji(sesja =>
            {
                // The account and template are both marked default, which is what lets the window
                // fill subject and body on Show.
                new Allemex.Dodatki.Mail.Model.KontoPocztowe(sesja) { Nazwa = "Biuro", AdresSerwera = "localhost", Port = port, AdresEmail = "biuro@firma.pl", Domyslne = true }.Save();
                new Szablon_Wiadomosci(sesja) { Temat = "Oferta", Tresc = "Dzień dobry", Domyslny = true }.Save();
                UiTest.OnSta(() =>
                {
                    using (var okno = new WiadomoscEmail_Okno { Adresat = "klient@odbiorca.pl" })
                    {
                        okno.Show();
                        Assert.Equal("Oferta", okno.Temat.Text);
                        Assert.Equal("Dzień dobry", okno.Tresc.Text);
                        // The failed send comes out of the OK click as SmtpException, and the
                        // window stays visible afterwards.
                        Assert.Throws<System.Net.Mail.SmtpException>(() => UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick());
                        Assert.True(okno.Visible);
                    }
                });
            });
        }

        [Fact]
        public void UnitListAddsAUnitThroughTheEditWindowAndListsIt()
        {
            UiTest.NaSesji(sesja => UiTest.OnSta(() =>
            {
                using (var okno = new DefinicjaJednostki_ListaOkno())
                {
                    okno.Show();
                    Application.DoEvents();
                    using (KontenerOknoTests.Gdy<DevExpress.XtraEditors.XtraForm>(d =>
                    {
                        // The edit dialog shows the new unit in a PropertyGrid. The callback fills
                        // it there and presses the form's AcceptButton.
                        var jednostka = (DefinicjaJednostki)UiTest.All(d).OfType<PropertyGrid>().Single().SelectedObject;
                        jednostka.Nazwa = "tona";
                        jednostka.Symbol = "t";
                        jednostka.PrzelicznikKg = 1000;
                        d.AcceptButton.PerformClick();
                    }))
                        UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskDodaj").PerformClick();
                    var widok = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    // Beside the default units a new database gets (kg, Mg, szt.).
                    Assert.Equal(4, widok.RowCount);
                    // The Symbol display text is checked across all rows, so the row order of the
                    // grid does not matter.
                    Assert.Contains("t", Enumerable.Range(0, widok.RowCount).Select(i => widok.GetRowCellDisplayText(i, "Symbol")));
                }
                // The unit is looked up by symbol in a new Session over the store, with its factor
                // of 1000.
                Assert.Equal(1000m, new XPCollection<DefinicjaJednostki>(new Session(sesja.DataLayer)).Single(j => j.Symbol == "t").PrzelicznikKg);
            }));
        }

        [Fact]
        public void MunicipalityListAddsAMunicipalityThroughItsRecordWindowAndFillsMissingDataFromTheRegister()
        {
            var (warstwaPrzed, sesjaPrzed) = (XpoDefault.DataLayer, XpoDefault.Session);
            try
            {
                UiTest.OnSta(() =>
                {
                    XpoDefault.DataLayer = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                    XpoDefault.Session = new Session(XpoDefault.DataLayer);
                    using (var uow = new UnitOfWork(XpoDefault.DataLayer))
                    {
                        // The register office entry carries the identifier that the municipality
                        // is given later, and its register data is what the import fills in at the
                        // end.
                        new Allemex.Dodatki.BDO.Model.BDO_UrzadGminy(uow) { Nazwa = "Urząd Gminy Ryki", Identyfikator = "0614", NumerRejestrowy = "000123456", Powiat = "rycki", Wojewodztwo = "lubelskie", Urzad_Miasto = "Ryki" };
                        uow.CommitChanges();
                    }
                    using (var lista = new Allemex.Dodatki.Slowniki.Gmina_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        // Adding opens a single-record window modally. The timer catches it, sets
                        // the name and register identifier on the bound object, checks the OK
                        // button's placement and presses it.
                        var zegar = new System.Windows.Forms.Timer { Interval = 50 };
                        zegar.Tick += (s, e) =>
                        {
                            var okno = Application.OpenForms.OfType<Allemex.Dodatki.Interfejs.Przegladanie_Pojedyncze_Ekran>().FirstOrDefault();
                            if (okno == null) return;
                            zegar.Stop();
                            var gmina = (Allemex.Dodatki.Slowniki.Gmina)okno.xModel.xObiekt;
                            gmina.Nazwa = "Ryki";
                            gmina.BDO_Identyfikator = "0614";
                            var ok = (Button)okno.Controls.Find("Przycisk_OK", true).Single();
                            // The OK button's bounds go to screen coordinates and back into the
                            // window's client coordinates, so a button laid out past the visible
                            // window fails with the given message.
                            Assert.True(okno.ClientRectangle.Contains(okno.RectangleToClient(ok.RectangleToScreen(ok.ClientRectangle))), "OK lies outside the window");
                            ok.PerformClick();
                        };
                        zegar.Start();
                        UiTest.Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                        zegar.Dispose();
                        Assert.Equal(1, UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);

                        var zapisana = new XPCollection<Allemex.Dodatki.Slowniki.Gmina>(new Session(XpoDefault.DataLayer)).Single();
                        Assert.Equal("Ryki", zapisana.Nazwa);
                        // The stored municipality carries one info entry and has the working-user
                        // marker as the user who last changed it.
                        Assert.Single(zapisana.Informacje);
                        Assert.Equal(Global.UzytkownicyRobocze, zapisana.Zmienil);
                    }
                    // A second list instance loads from the store and still shows one row. The
                    // import of missing register data then fills the number, voivodeship and
                    // office town from the office entry with the same identifier.
                    using (var lista = new Allemex.Dodatki.Slowniki.Gmina_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        Assert.Equal(1, UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                        UiTest.Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuImportuj_BDO_BrakujaceDane").PerformClick();
                    }
                    var uzupelniona = new XPCollection<Allemex.Dodatki.Slowniki.Gmina>(new Session(XpoDefault.DataLayer)).Single();
                    Assert.Equal("000123456", uzupelniona.NumerRejestrowy);
                    Assert.Equal("lubelskie", uzupelniona.Wojewodztwo);
                    Assert.Equal("Ryki", uzupelniona.Urzad_Miasto);
                });
            }
            finally { (XpoDefault.DataLayer, XpoDefault.Session) = (warstwaPrzed, sesjaPrzed); }
        }

        [Fact]
        public void MunicipalityAddCancelledStoresNoBlankMunicipalityWithTheNextOne()
        {
            UiTest.NaSesji(sesja => UiTest.OnSta(() =>
            {
                using (var lista = new Allemex.Dodatki.Slowniki.Gmina_Lista())
                {
                    lista.Show();
                    // The first add is cancelled on its dialog and the second names the
                    // municipality and confirms. A single stored name shows that no blank
                    // municipality from the cancelled add was stored along with it.
                    using (UstawieniaSystemTests.Odpowiadaj(f => f.DialogResult = DialogResult.Cancel))
                        UiTest.Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                    using (UstawieniaSystemTests.Odpowiadaj(f => { ((Allemex.Dodatki.Slowniki.Gmina)((Allemex.Dodatki.Interfejs.Przegladanie_Pojedyncze_Ekran)f).xModel.xObiekt).Nazwa = "Ryki"; ((Button)f.Controls.Find("Przycisk_OK", true).Single()).PerformClick(); }))
                        UiTest.Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                }
                Assert.Equal(new[] { "Ryki" }, new XPCollection<Allemex.Dodatki.Slowniki.Gmina>(new Session(sesja.DataLayer)).Select(g => g.Nazwa));
            }));
        }

        [Fact]
        public void MunicipalityDataFileGivesTheFiguresOfItsNamedFields()
        {
            // Iqua2024 built with null reads the office entry's text as its file. Each line pairs
            // a label and a figure with a colon or a semicolon, and a figure may hold spaces and a
            // comma decimal.
            var plik = new Allemex.Dodatki.Slowniki.Iqua2024(null).UzyskajPlik(new Allemex.Dodatki.BDO.Model.BDO_UrzadGminy(new Session(XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema))) { TrescPliku = "Liczba mieszkańców miasta: 12 345\nLiczba mieszkańców wsie; 2 001,5" });
            Assert.False(plik.CzyBlad);
            // The query has no Polish diacritics while the file has them, so matching ignores
            // them; a semicolon lists other forms of a word. The town line's figure decodes to
            // 12345 once the space is dropped, and the village line's 2 001,5 to 2001.
            Assert.Equal(12345, Allemex.Dodatki.Slowniki.IquaText_Rozszerzenia.DekodujLiczbeCalkowita(plik.PobierzWartoscZPolaPodanegoWyrazenia("mieszkancow miasto;miasta")));
            Assert.Equal(2001, Allemex.Dodatki.Slowniki.IquaText_Rozszerzenia.DekodujLiczbeCalkowita(plik.PobierzWartoscZPolaPodanegoWyrazenia("mieszkancow wies;wsie")));
            // A phrase that matches no line gives an empty string, and a null office gives a
            // result flagged as an error.
            Assert.Equal("", plik.PobierzWartoscZPolaPodanegoWyrazenia("masa odpadow"));
            Assert.True(new Allemex.Dodatki.Slowniki.Iqua2024(null).UzyskajPlik(null).CzyBlad);
        }

        [Fact]
        public void RegisterErrorWindowListsTheErrorsOfTheAnswerAndKeepsTheTicketWhenItCannotBeSent()
        {
            // The answer holds two errors; the second has only a field and a message.
            const string odpowiedz = "{\"errorList\":[{\"field\":\"wasteMass\",\"fieldName\":\"Masa odpadów\",\"entityId\":\"KPO-1\",\"path\":\"card.wasteMass\",\"message\":\"Masa musi być dodatnia\"},{\"field\":\"carrier\",\"message\":\"Brak przewoźnika\"}]}";
            var bledy = Allemex.Dodatki.BDO.ViewModel.BDO_Blad_ViewModel.GenerujListe(odpowiedz);
            Assert.Equal(new[] { "Masa musi być dodatnia", "Brak przewoźnika" }, bledy.Select(b => b.Opis));
            UiTest.OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.BDO.GUI.BDO_Blad_Okno { Dane = bledy, KodStatusu = System.Net.HttpStatusCode.BadRequest })
                {
                    okno.JSON = odpowiedz;
                    okno.Show();
                    Application.DoEvents();
                    var widok = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    Assert.Equal(2, widok.RowCount);
                    // PobierzSzczegoly joins, for each error, two newlines and then its field,
                    // field name, entity id and path with no separator. Missing parts add nothing,
                    // so the second error gives only its field.
                    Assert.Equal("\n\nwasteMassMasa odpadówKPO-1card.wasteMass\n\ncarrier", okno.PobierzSzczegoly());
                    // The subject text names the HTTP status in parentheses.
                    Assert.Contains("(BadRequest)", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "Temat").Text);

                    // After the send click the loop pumps messages for up to 20 seconds until the
                    // window is enabled again. The window must then be enabled and still visible,
                    // since the send cannot succeed.
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_Wyslij").PerformClick();
                    var koniec = DateTime.Now.AddSeconds(20);
                    do { Application.DoEvents(); Thread.Sleep(20); } while (!okno.Enabled && DateTime.Now < koniec);
                    Assert.True(okno.Enabled);
                    Assert.True(okno.Visible);
                }
            });
        }

        [Fact]
        public void QueryIsFilteredByCriteriaTextsAndSortedByColumnName()
        {
            var sesja = new Session(XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            // Four comments with ids 3, 1, 2, 5 are queried in memory as an IQueryable.
            var dane = new[] { 3, 1, 2, 5 }.Select(i => new Allemex.Dodatki.Slowniki.Komentarz(sesja) { Id = i, Tresc = "k" + i }).AsQueryable();
            var filtry = new System.Collections.Generic.List<DevExpress.Data.Filtering.CriteriaOperator> { DevExpress.Data.Filtering.CriteriaOperator.Parse("[Id] > 1"), DevExpress.Data.Filtering.CriteriaOperator.Parse("[Id] < 5") };
            // With true both criteria apply, Id above 1 and below 5, which leaves 2 and 3 sorted
            // by Id. With false all four remain, sorted descending by text as k5, k3, k2, k1.
            Assert.Equal(new[] { 2, 3 }, dane.Filtruj_Dane(filtry, true).Sort("Id", DevExpress.Xpo.SortDirection.Ascending).Select(k => k.Id));
            Assert.Equal(new[] { 5, 3, 2, 1 }, dane.Filtruj_Dane(filtry, false).Sort("Tresc", DevExpress.Xpo.SortDirection.Descending).Select(k => k.Id));
        }

        [Fact]
        public void MessageTemplateCardShowsTheTemplateAndStoresItsEditsOnOk()
        {
            var warstwa = UiTest.NowaWarstwa();
            // The template is committed before the window opens, so the card edits a record that
            // its own unit of work has loaded.
            using (var uow = new UnitOfWork(warstwa)) { new Szablon_Wiadomosci(uow) { Temat = "Oferta" }; uow.CommitChanges(); }
            UiTest.OnSta(() =>
            {
                using (var sesja = new UnitOfWork(warstwa))
                using (var karta = new Szablon_Wiadomosci_Karta(new XPCollection<Szablon_Wiadomosci>(sesja).Single()))
                {
                    karta.Show();
                    Assert.Equal("Oferta", UiTest.Field<DevExpress.XtraEditors.TextEdit>(karta, "Temat").Text);
                    UiTest.Field<DevExpress.XtraEditors.MemoEdit>(karta, "Tresc").Text = "Dzień dobry";
                    // The changed body is read back through another unit of work after the card is
                    // disposed, so OK must have stored it.
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(karta, "Przycisk_OK").PerformClick();
                }
            });
            using (var inna = new UnitOfWork(warstwa))
                Assert.Equal("Dzień dobry", new XPCollection<Szablon_Wiadomosci>(inna).Single().Tresc);
        }

        [Fact]
        public void UserListPicksTheFocusedUserAndItsEditorSavesOnOk()
        {
            var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("uzytkownicy", "lista_test"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var uow = new UnitOfWork(warstwa)) { new Uzytkownik(uow) { Nazwa = "jan" }; uow.CommitChanges(); }
            UiTest.OnSta(() =>
            {
                using (var sesja = new Session(warstwa))
                using (var lista = new Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista())
                {
                    // The list's XPCollection field Dane is pointed at the test session before
                    // Show, so the grid loads this layer's user.
                    UiTest.Field<XPCollection>(lista, "Dane").Session = sesja;
                    lista.Show();
                    Application.DoEvents();
                    UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    ((Button)lista.Controls.Find("PrzyciskOK", true).Single()).PerformClick();
                    Assert.Equal("jan", lista.WybranyUzytkownik.Nazwa);
                    using (var okno = new Allemex.Dodatki.Uzytkownicy.Uzytkownik_Edytor())
                    {
                        // WczytajDane puts the picked user into the editor. OK must store the new
                        // full name, which is read back by user name through another unit.
                        okno.WczytajDane(lista.WybranyUzytkownik);
                        okno.Show();
                        Assert.Equal("jan", okno.Controls.Find("Nazwa", true).Single().Text);
                        okno.Controls.Find("PelnaNazwa", true).Single().Text = "Jan Kowalski";
                        ((Button)okno.Controls.Find("PrzyciskOK", true).Single()).PerformClick();
                    }
                }
            });
            using (var inna = new UnitOfWork(warstwa))
                Assert.Equal("Jan Kowalski", new XPCollection<Uzytkownik>(inna).Single(u => u.Nazwa == "jan").PelnaNazwa);
        }

        [Fact]
        public void SectionListGivesTheKeyOfTheFocusedSectionAndPicksItOnOk()
        {
            var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("slowniki", "dzialy_test"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            UiTest.OnSta(() =>
            {
                using (var sesja = new UnitOfWork(warstwa))
                using (var lista = new Allemex.Dodatki.Slowniki.GUI.Slownik_Dzial_Lista())
                {
                    var dzial = new Allemex.Dodatki.Slowniki.Model.Slownik_Dzial(sesja) { Nazwa = "Demontaz" };
                    // The section is committed before the list binds, and Dane is reloaded after
                    // Show, so row 0 of the grid is that section.
                    sesja.CommitChanges();
                    UiTest.Field<XPCollection>(lista, "Dane").Session = sesja;
                    lista.Show();
                    Application.DoEvents();
                    var widok = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    UiTest.Field<XPCollection>(lista, "Dane").Reload();
                    widok.FocusedRowHandle = 0;
                    // GetFocusedRowPrimaryKey returns the Oid of the focused row's object.
                    Assert.Equal(dzial.Oid, Allemex.Dodatki.Slowniki.GUI.GridControl.GetFocusedRowPrimaryKey(widok));
                    ((Button)lista.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                    // OK hands back as xModel the very object this session created, not a copy.
                    Assert.Same(dzial, lista.xModel);
                }
            });
        }

        [Fact]
        public void SectionWindowSortedByNameReplacesTheFocusedSubsection()
        {
            UiTest.NaSesji(baza => UiTest.OnSta(() =>
            {
                using (var sesja = new UnitOfWork(baza.DataLayer))
                using (var okno = new Allemex.Dodatki.Slowniki.GUI.Slownik_Dzial_Okno { Sesja = sesja })
                {
                    okno.xModel = new Allemex.Dodatki.Slowniki.Model.Slownik_Dzial(sesja) { Nazwa = "Demontaz" };
                    // Two subsections go under the edited section, and one unattached section,
                    // Nowy, is stored beside them; all are committed before Show.
                    okno.xModel.xSlZmienny.Add(new Allemex.Dodatki.Slowniki.Model.Slownik_Dzial(sesja) { Nazwa = "Zbiornik" });
                    okno.xModel.xSlZmienny.Add(new Allemex.Dodatki.Slowniki.Model.Slownik_Dzial(sesja) { Nazwa = "Bateria" });
                    new Allemex.Dodatki.Slowniki.Model.Slownik_Dzial(sesja) { Nazwa = "Nowy" };
                    sesja.CommitChanges();
                    okno.Show();
                    var widok = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "Proces_WidokListy");
                    // Sorting by name puts Bateria in row 0, so focusing row 0 chooses it rather
                    // than Zbiornik, which was added first.
                    UiTest.Field<DevExpress.XtraGrid.Columns.GridColumn>(okno, "colNazwa").SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    widok.FocusedRowHandle = 0;
                    // The modify click opens a picker, and the callback focuses the row holding
                    // Nowy and confirms. The subsections are then Nowy and Zbiornik, so the sorted
                    // focus replaced Bateria.
                    using (UstawieniaSystemTests.Odpowiadaj(f =>
                    {
                        var lista = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "WidokListy");
                        lista.FocusedRowHandle = Enumerable.Range(0, lista.RowCount).Single(i => ((Allemex.Dodatki.Slowniki.Model.Slownik_Dzial)lista.GetRow(i)).Nazwa == "Nowy");
                        ((Button)f.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                    }))
                        ((Button)okno.Controls.Find("Przycisk_Modyfikuj", true).Single()).PerformClick();
                    Assert.Equal(new[] { "Nowy", "Zbiornik" }, okno.xModel.xSlZmienny.Select(d => d.Nazwa).OrderBy(n => n));
                }
            }));
        }

        [Fact]
        public void PrintoutStoreWindowListsTheDocumentTypes()
        {
            UiTest.OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.MagazynWydrukow_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var typ = UiTest.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(okno, "Typ");
                    // The Typ box offers exactly one item for each value of TypDokumentu.
                    Assert.Equal(Enum.GetValues(typeof(Allemex.Dodatki.TypDokumentu)).Length, typ.Properties.Items.Count);
                }
            });
        }

        [Fact]
        public void WasteReceiptStockCountsIssuesUpToTheDayAndGetsAnIdentifier()
        {
            var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("magazyn", "odpady_stan_test"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var sesja = new UnitOfWork(warstwa))
            {
                // 500 kg is received at net price 2, then 100 and 50 are issued at price 3 on day
                // 3 and day 10 of the same month.
                var przyjecie = new MagazynOdpady_Przyjecie(sesja) { NazwaTowaru = "Złom stalowy", KodOdpadu = "170405", Jednostka = "kg", IdMagazynu = 1, Masa = 500, CenaNetto = 2, DataPrzyjecia = new DateTime(2024, 3, 1) };
                foreach (var (dzien, masa) in new[] { (3, 100m), (10, 50m) })
                    new MagazynOdpady_Wydanie(sesja) { MagazynOdpady_Przyjecie = przyjecie, IdMagazynu = 1, WydanaMasa = masa, CenaNetto = 3, DataWydania = new DateTime(2024, 3, dzien) };
                sesja.CommitChanges();

                // Stock on day 5 counts only the issue of day 3: 500 − 100 = 400.
                Assert.Equal(400, przyjecie.StanBiezacy(new DateTime(2024, 3, 5)));
                // SprawdzStan finds the receipt by name, code, unit and warehouse. At month end
                // both issues count: 500 − 150 = 350.
                Assert.Equal(350, MagazynOdpady_Przyjecie.SprawdzStan(sesja, "Złom stalowy", "170405", "kg", 1, new DateTime(2024, 3, 31)));
                // The issue value is the 150 kg issued at price 3, which gives 450.
                Assert.Equal(450, przyjecie.WartoscWydania);
                Assert.All(przyjecie.Wydania, w => Assert.Equal(przyjecie.Id, w.IdPrzyjecia));
                // The external identifier numbers this first receipt in the current calendar year
                // as 000001, six digits, whatever the receipt date.
                Assert.Equal("PO/" + DateTime.Today.Year + "/000001", przyjecie.IdentyfikatorZewnetrzny);
            }
        }

        [Fact]
        public void EquipmentStockIsReceiptsLessIssuesAndTheIssuesMakeTheRwList()
        {
            var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("magazyn", "sprzet_stan_test"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var sesja = new UnitOfWork(warstwa))
            {
                // 80 kg are received at 1.5, and 30 are issued at price 2 under document 7 of type
                // 64 on day 6.
                var przyjecie = new MagazynSprzet_Przyjecie(sesja) { NumerGrupy = "1", NumerRodzaju = "2", NazwaRodzaju = "Lodówki", Jednostka = "kg", IdMagazynu = 1, Masa = 80, CenaNetto = 1.5m, DataPrzyjecia = new DateTime(2024, 5, 2), TypDokumentu = 1 };
                new MagazynSprzet_Wydanie(sesja) { MagazynSprzet_Przyjecie = przyjecie, IdMagazynu = 1, DokumentId = 7, TypDokumentu = 64, WydanaMasa = 30, CenaNetto = 2, DataWydania = new DateTime(2024, 5, 6) };
                sesja.CommitChanges();

                // Stock before the issue day is the full 80, and at month end it is 80 − 30 = 50.
                Assert.Equal(80, MagazynSprzet_Przyjecie.SprawdzStan(sesja, "", "1", "2", "", 1, new DateTime(2024, 5, 5)));
                Assert.Equal(50, MagazynSprzet_Przyjecie.SprawdzStan(sesja, "", "1", "2", "", 1, new DateTime(2024, 5, 31)));
                // ListaRW for document 7 and type 64 returns one line.
                var rw = Assert.Single(MagazynSprzet_Przyjecie.ListaRW(sesja, 7, 64));
                Assert.Equal("Lodówki", rw.NazwaSprzetu);
                // Both values use the 30 kg issued: 30 × 1.5 = 45 at receipt price and 30 × 2 = 60
                // at issue price.
                Assert.Equal(45, rw.WartoscPrzyjecia);
                Assert.Equal(60, rw.WartoscWydania);
            }
        }

        [Fact]
        public void ExchangeRateIsTheNewestStoredBeforeTheDayAndPlnIsOne()
        {
            var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("slowniki", "waluty_test"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var sesja = new UnitOfWork(warstwa))
            {
                var euro = new Allemex.Dodatki.Slowniki.Slownik_Waluta(sesja) { Skrot = "EUR", Nazwa = "euro" };
                // Rates are stored for three days in a row, each with its own table number.
                foreach (var (dzien, kurs) in new[] { (2, 4.30m), (3, 4.31m), (4, 4.35m) })
                    new Allemex.Dodatki.Slowniki.Slownik_Waluta_Kurs(sesja) { Waluta = euro, Data = new DateTime(2024, 1, dzien), Wartosc = kurs, NumerTabeli = "00" + dzien + "/A/NBP/2024" };
                sesja.CommitChanges();

                // PobierzAktualnyKurs for day 4 takes the newest rate before that day, the 4.31 of
                // day 3 with its table, not the rate of the day itself.
                var przed = Allemex.Dodatki.Slowniki.Slownik_Waluta.PobierzAktualnyKurs(sesja, "EUR", new DateTime(2024, 1, 4));
                Assert.Equal(4.31m, przed.Sredni);
                Assert.Equal("003/A/NBP/2024", przed.Tabela);
                // PobierzKurs with false includes the day itself and gives day 4's 4.35.
                Assert.Equal(4.35m, Allemex.Dodatki.Slowniki.Slownik_Waluta.PobierzKurs(sesja, "EUR", new DateTime(2024, 1, 4), false).Sredni);
                // PLN gives a rate of 1 with no stored rates, and an empty code gives null.
                Assert.Equal(1, Allemex.Dodatki.Slowniki.Slownik_Waluta.PobierzKurs(sesja, "PLN", new DateTime(2024, 1, 4)).Sredni);
                Assert.Null(Allemex.Dodatki.Slowniki.Slownik_Waluta.PobierzKurs(sesja, "", new DateTime(2024, 1, 4)));
            }
            // Odczytaj turns the bank's JSON answer into one rate per rates entry, with
            // effectiveDate as its date and mid as its mean.
            var z_banku = Allemex.Dodatki.Comunication.NBP.PosFenvoto.HTTP.REST.Waluta.Odczytaj("{\"table\":\"A\",\"currency\":\"euro\",\"code\":\"EUR\",\"rates\":[{\"no\":\"002/A/NBP/2024\",\"effectiveDate\":\"2024-01-03\",\"mid\":4.3434}]}");
            Assert.Equal(new DateTime(2024, 1, 3), Assert.Single(z_banku).Data);
            Assert.Equal(4.3434m, z_banku[0].Sredni);
        }

        [Fact]
        public void ListWindowGetsBackItsEditorValuesAndItsGridSortingAndGrouping()
        {
            UiTest.OnSta(() =>
            {
                // The Guid in the name keeps these settings files apart from any others, and they
                // are deleted by that name at the end.
                string nazwa = "DodatkiTest_" + Guid.NewGuid().ToString("N");
                using (var okno = new Form())
                {
                    var szukaj = new DevExpress.XtraEditors.TextEdit { Name = "Szukaj", EditValue = "kocioł" };
                    var rok = new DevExpress.XtraEditors.SpinEdit { Name = "Rok", EditValue = 2024m };
                    okno.Controls.AddRange(new Control[] { szukaj, rok });
                    // ZapamietajWartosci stores the editors' values under the name. After they are
                    // cleared, OdzyskajWartosci restores the text and the spin value to the right
                    // editors.
                    Allemex.Global.ZapamietajWartosci(okno, nazwa);
                    szukaj.EditValue = "";
                    rok.EditValue = 0m;
                    Allemex.Global.OdzyskajWartosci(okno, nazwa);
                    Assert.Equal("kocioł", szukaj.EditValue);
                    Assert.Equal(2024m, rok.EditValue);
                }

                var widok = new DevExpress.XtraGrid.Views.Grid.GridView();
                foreach (var pole in new[] { "Nazwa", "Gmina" })
                    widok.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = pole });
                // With no saved view settings yet, restoring applies the given defaults: Nazwa
                // sorted ascending and grouping by Gmina.
                Allemex.Global.PrzywrocUstawieniaWybranegoWidoku(widok, nazwa, "Nazwa", "Gmina");
                Assert.Equal(DevExpress.Data.ColumnSortOrder.Ascending, widok.Columns.ColumnByFieldName("Nazwa").SortOrder);
                Assert.Equal("Gmina", Assert.Single(widok.GroupedColumns).FieldName);

                widok.ClearGrouping();
                widok.Columns.ColumnByFieldName("Gmina").SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                widok.Columns.ColumnByFieldName("Nazwa").SortOrder = DevExpress.Data.ColumnSortOrder.None;
                // The settings are saved after the grouping is cleared and the sort moved to Gmina
                // descending. Restoring then gives the saved state, not the defaults.
                Allemex.Global.ZapiszUstawieniaWybranegoWidoku(widok, nazwa, "Nazwa", "Gmina");
                Allemex.Global.PrzywrocUstawieniaWybranegoWidoku(widok, nazwa, "Nazwa", "Gmina");
                Assert.Equal(DevExpress.Data.ColumnSortOrder.Descending, widok.Columns.ColumnByFieldName("Gmina").SortOrder);
                Assert.Empty(widok.GroupedColumns);
                // The files saved under the test name are removed from the settings folder.
                foreach (var plik in System.IO.Directory.GetFiles(Allemex.Base.ProgramInfo.KatalogZUstawieniami, nazwa + ".*")) System.IO.File.Delete(plik);
            });
        }

        [Fact]
        public void WarehouseOperationsWindowListsEachReceiptWithWhatWasIssuedFromIt()
        {
            var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("magazyn", "operacje_test"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            UiTest.OnSta(() =>
            {
                using (var sesja = new UnitOfWork(warstwa))
                using (var okno = new OknoOperacjeMagazynowe())
                {
                    // A receipt of 12.5 has one issue of 5 on the next day.
                    var przyjecie = new MagazynOdpady_Przyjecie(sesja) { NazwaTowaru = "Aluminium", KodOdpadu = "170402", Masa = 12.5m, CenaNetto = 4.2m, DataPrzyjecia = new DateTime(2024, 2, 1) };
                    new MagazynOdpady_Wydanie(sesja) { MagazynOdpady_Przyjecie = przyjecie, WydanaMasa = 5, DataWydania = new DateTime(2024, 2, 2) };
                    sesja.CommitChanges();

                    // DodajDane builds one tree row per receipt with its mass and the mass issued
                    // from it. The row properties are read by reflection because the row type is
                    // not visible here.
                    okno.DodajDane(sesja, new XPCollection<MagazynOdpady_Przyjecie>(sesja));
                    var wiersz = Assert.Single((System.Collections.IList)UiTest.Field<DevExpress.XtraTreeList.TreeList>(okno, "drzewo").DataSource);
                    Assert.Equal("Aluminium", wiersz.GetType().GetProperty("NazwaTowaru").GetValue(wiersz));
                    Assert.Equal(12.5m, wiersz.GetType().GetProperty("Ilosc").GetValue(wiersz));
                    Assert.Equal(5m, wiersz.GetType().GetProperty("IloscWydana").GetValue(wiersz));
                }
            });
        }

        [Fact]
        public void RegisterCardsWindowOffersThePlacesThatHaveAnInventoryNumber()
        {
            UiTest.OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.BDO.GUI.BDO_PobieranieKEOK())
                {
                    // Only places whose header carries an inventory number are offered, and the
                    // box lists the number itself rather than the place's name.
                    okno.MiejscaDzialalnosci = new System.Collections.Generic.List<Allemex.Dodatki.BDO.ViewModel.Oddzial_ViewModel>
                    {
                        new Allemex.Dodatki.BDO.ViewModel.Oddzial_ViewModel { Nazwa = "Plac", Naglowki = { NUMERINWENTARZOWY = "INW-7" } },
                        new Allemex.Dodatki.BDO.ViewModel.Oddzial_ViewModel { Nazwa = "Biuro" }
                    };
                    okno.Show();
                    var miejsca = UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbMiejsceDzialalnosci");
                    Assert.Equal(new object[] { "INW-7" }, miejsca.Properties.Items.Cast<object>().ToArray());
                    okno.Close();
                }
            });
        }

        [Fact]
        public void RegisterSearchWindowStartsFromTheGivenPhraseAndReturnsNothingWhenNothingIsChosen()
        {
            UiTest.OnSta(() =>
            {
                // The window starts with the given phrase in its search box.
                using (var okno = new Allemex.Dodatki.BDO.GUI.BDO_WyborKontrahenta { Szukany = "Złomex", Token = "t" })
                {
                    okno.Show();
                    Assert.Equal("Złomex", UiTest.Field<DevExpress.XtraBars.BarEditItem>(okno, "SzukanyTekst").EditValue);
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    // OK with no contractor picked leaves xModel null and still hides the window.
                    Assert.Null(okno.xModel);
                    Assert.False(okno.Visible);
                }
            });
        }

        [Fact]
        public void DepositReceiptTotalsAreTheSumsOfItsLines()
        {
            // WartoscNetto starts at 999, and Przelicz replaces it with the sum of the lines. Net
            // is 100 + 50 = 150, VAT is 23 + 11.5 = 34.5 and gross is 123 + 61.5 = 184.5.
            var przyjecie = new Allemex.Dodatki.Synchronizacja.PrzyjecieDepozytowe
            {
                WartoscNetto = 999,
                Pozycje = new System.Collections.Generic.List<Allemex.Dodatki.Synchronizacja.PrzyjecieDepozytowe_Pozycja>
                {
                    new Allemex.Dodatki.Synchronizacja.PrzyjecieDepozytowe_Pozycja { WartoscNetto = 100, WartoscVAT = 23, WartoscBrutto = 123 },
                    new Allemex.Dodatki.Synchronizacja.PrzyjecieDepozytowe_Pozycja { WartoscNetto = 50, WartoscVAT = 11.5m, WartoscBrutto = 61.5m }
                }
            };
            przyjecie.Przelicz();
            Assert.Equal(150, przyjecie.WartoscNetto);
            Assert.Equal(34.5m, przyjecie.WartoscVAT);
            Assert.Equal(184.5m, przyjecie.WartoscBrutto);
        }

        [Fact]
        public void EmailSettingsWindowSavesTheMailServerToProgramIniAndShowsItOnReopening()
        {
            UiTest.OnSta(() =>
            {
                // The port in program.ini beside the application is set to 25 first, so the 587
                // that OK writes is a real change.
                string ini = Application.StartupPath + @"\Konfiguracja\program.ini";
                UstawieniaProgramu.Zapisz_Dane(ini, "login", "poczta_port", "25");
                using (var okno = new OknoUstawieniaEmail())
                {
                    okno.Show();
                    Application.DoEvents();
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "poczta_serwer").Text = "smtp.firma.pl";
                    UiTest.Field<DevExpress.XtraEditors.SpinEdit>(okno, "poczta_port").Value = 587;
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                }
                // The server typed into the window must reach the ini file. A new window must show
                // both the server and the port again when it loads.
                Assert.Equal("smtp.firma.pl", UstawieniaProgramu.Pobierz_Dane(ini, "login", "poczta_serwer"));
                using (var okno = new OknoUstawieniaEmail())
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.Equal("smtp.firma.pl", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "poczta_serwer").Text);
                    Assert.Equal(587m, UiTest.Field<DevExpress.XtraEditors.SpinEdit>(okno, "poczta_port").Value);
                }
            });
        }

        [Fact]
        public void EmptyPaymentFormsDictionaryGetsTransferAsDefaultAndCashOnce()
        {
            var przed = XpoDefault.DataLayer;
            // The default layer is pointed at a new one, since the dictionary is read back through
            // XpoDefault.DataLayer, and it is restored in finally.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            try
            {
                // The second call must add nothing, so the dictionary still holds exactly one cash
                // form and one transfer form.
                Allemex.Dodatki.Slowniki.FormaPlatnosci.UtworzDomyslne();
                Allemex.Dodatki.Slowniki.FormaPlatnosci.UtworzDomyslne();
                var formy = new XPCollection<Allemex.Dodatki.Slowniki.FormaPlatnosci>(new Session(XpoDefault.DataLayer)).ToList();
                Assert.Equal(new[] { "Gotówka", "Przelew" }, formy.Select(f => f.Nazwa).OrderBy(n => n));
                // The default form is the transfer one, and its payment type is of the transfer
                // kind.
                var domyslna = Allemex.Dodatki.Slowniki.FormaPlatnosci.PobierzDomyslna(new Session(XpoDefault.DataLayer));
                Assert.Equal("Przelew", domyslna.Nazwa);
                Assert.Equal(Allemex.Dodatki.TypPlatnosci.Przelew, domyslna.TypPlatnosci.Rodzaj);
            }
            finally { XpoDefault.DataLayer = przed; }
        }

        [Fact]
        public void PaymentFormDeletedFromItsListIsGoneFromTheDatabase()
        {
            UiTest.NaSesji(sesja =>
            {
                new Allemex.Dodatki.Slowniki.FormaPlatnosci(sesja) { Nazwa = "Gotówka" }.Save();
                // The list is opened by the main window's settings handler. Usun deletes the
                // focused form, and the store holds none afterwards.
                ListyDodatkiDemontazTests.ZMenu<Allemex.Dodatki.Slowniki.FormaPlatnosciListaOkno>("MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci_ItemClick", okno =>
                {
                    UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").FocusedRowHandle = 0;
                    UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Usun").PerformClick();
                });
                Assert.Empty(new XPCollection<Allemex.Dodatki.Slowniki.FormaPlatnosci>(new Session(sesja.DataLayer)));
            });
        }

        [Fact]
        public void PaymentFormDialogSavesNameTypeAndDaysOfTheForm()
        {
            UiTest.OnSta(() =>
            {
                var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                var forma = new Allemex.Dodatki.Slowniki.FormaPlatnosci(new Session(warstwa));
                using (var okno = new Allemex.Dodatki.Slowniki.FormaPlatnosciDaneOkno { xModel = forma })
                {
                    okno.Show();
                    Application.DoEvents();
                    var typ = UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "Typ");
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "Nazwa").Text = "Przelew 30 dni";
                    // The type box holds TypPlatnosci objects, and the transfer one is picked by
                    // its Rodzaj.
                    typ.EditValue = typ.Properties.Items.Cast<Allemex.Dodatki.Slowniki.TypPlatnosci>().Single(t => t.Rodzaj == Allemex.Dodatki.TypPlatnosci.Przelew);
                    UiTest.Field<DevExpress.XtraEditors.SpinEdit>(okno, "LiczbaDni").Value = 30;
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
                // The form read back through another Session has the name, the 30 days and the
                // transfer type, so OK stored all three.
                var zapisana = new XPCollection<Allemex.Dodatki.Slowniki.FormaPlatnosci>(new Session(warstwa)).Single();
                Assert.Equal("Przelew 30 dni", zapisana.Nazwa);
                Assert.Equal(30, zapisana.LiczbaDni);
                Assert.Equal("Przelew", zapisana.TypPlatnosci.Nazwa);
            });
        }

        [Fact]
        public void MunicipalReportIsNotSentToTheRegisterFromItsTestAccount()
        {
            // The test-account flag is static, so its earlier value is kept and restored in
            // finally.
            bool przed = Moduly.BDO_KontoTestowe;
            Moduly.BDO_KontoTestowe = true;
            try
            {
                var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                var raport = new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Komunalne_Odbierajacy(new Session(warstwa));
                // On the test account both the token and the new-report calls give null.
                Assert.Null(raport.Sprawozdanie_PobierzToken());
                Assert.Null(raport.Sprawozdanie_UtworzNowe());
                // Sending returns an error with code 500 whose text names test mode.
                var blad = raport.Wyslij_BDO();
                Assert.Equal(500, blad.KodBledu);
                Assert.Contains("trybie testowym", blad.KodBledu_Opis);
            }
            finally { Moduly.BDO_KontoTestowe = przed; }
        }
    
        [Fact]
        public void RegistrationCertificateWindowFillsTheVehicleAndItsHolderFromTheScannedCode()
        {
            // The scanner gives the certificate as JSON of 169 characters, percent-encoded where needed.
            var kod = "{\"Marka\":\"FIAT\",\"NumerVIN\":\"ZFA16900\",\"RokProdukcji\":2005,\"DataPierwszejRejestracji\":\"05.03.2010\",\"Posiadacz\":{\"Nazwa\":\"Jan%20Nowak\"},\"Wlasciciel\":{\"Nazwa\":\"Ewa\"}}".PadRight(169);
            UiTest.OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.Aztec.DowodRejestracyjny_Okno())
                {
                    okno.Show();
                    // With 168 characters the code fills nothing, and Marka stays empty.
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KodKreskowy").Text = kod.Substring(0, 168);
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal("", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "Marka").Text);

                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KodKreskowy").Text = kod;
                    // With all 169 characters the JSON fills the fields: %20 in a name becomes a
                    // space and the day.month.year date is parsed. OK ends with DialogResult OK.
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal("FIAT", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "Marka").Text);
                    Assert.Equal("ZFA16900", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "NumerVIN").Text);
                    Assert.Equal(2005m, UiTest.Field<DevExpress.XtraEditors.SpinEdit>(okno, "RokProdukcji").Value);
                    Assert.Equal(new DateTime(2010, 3, 5), UiTest.Field<DevExpress.XtraEditors.DateEdit>(okno, "DataPierwszejRejestracji").DateTime);
                    Assert.Equal("Jan Nowak", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "PosiadaczDowodu_Nazwa").Text);
                    Assert.Equal("Ewa", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "WlascicielPojazdu_Nazwa").Text);
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
            });
        }

        [Fact]
        public void VehicleHistoryWindowAsksToSignInBeforeLookingUpTheVehicle()
        {
            UiTest.OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.Aztec.HistoriaPojazdu_Okno())
                {
                    okno.Show();
                    // The timer catches the first modal form other than the window, which is the
                    // message the check button raises, and closes it with OK.
                    Form komunikat = null;
                    var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        komunikat = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal);
                        if (komunikat == null) return;
                        zegar.Stop();
                        komunikat.DialogResult = DialogResult.OK;
                    };
                    zegar.Start();
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "NumerVIN").Text = "ZFA16900";
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskSprawdzPojazd").PerformClick();
                    zegar.Dispose();
                    // The message text comes from the form's non-public msgbox_text field by
                    // reflection, and it asks the user to sign in to the outside system before the
                    // lookup.
                    Assert.Contains("Zaloguj się do systemu Fluka", (string)komunikat.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(komunikat));
                }
            });
        }

        [Fact]
        public void WasteReportOfAYearKeepsItsSectionsAndListsEachInstallationOnce()
        {
            var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var uow = new UnitOfWork(warstwa))
            {
                // The report has one place of activity with one installation. That installation is
                // approved in section VI and referred to from section XIII through the section VI
                // row.
                var raport = new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady(uow) { Rok = 2024, Numer = "S/7", Wojewodztwo = "lubelskie" };
                var mpd = new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_MPD(uow) { UUID = "mpd-1" };
                var plac = new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_MPD_Instalacja(uow) { UUID = "inst-1", Nazwa = "Plac" };
                mpd.Instalacje.Add(plac);
                raport.Dzial_I.Add(mpd);
                raport.Dzial_VI.Add(new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja(uow) { Instalacja = plac, Zatwierdzony = true });
                var xiii = new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD(uow) { MPD = mpd };
                xiii.Instalacje.Add(new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD_Instalacja(uow) { Instalacja = raport.Dzial_VI[0] });
                raport.Dzial_XIII_OsobyFizyczne.Add(xiii);
                uow.CommitChanges();
            }
            using (var uow = new UnitOfWork(warstwa))
            {
                var raport = new XPCollection<Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady>(uow).Single();
                Assert.Equal("Sprawozdanie S/7, rok sprawozdawczy 2024", raport.ToString());
                // DaneInstalacji of the section XIII entry leads back through the section VI row
                // to the installation's name.
                Assert.Equal("Plac", raport.Dzial_XIII_OsobyFizyczne.Single().Instalacje.Single().DaneInstalacji.Nazwa);
                // PobierzInstalacje lists the installation once, even though sections I, VI and
                // XIII all reach it.
                Assert.Equal(new[] { "inst-1" }, raport.PobierzInstalacje().Select(i => i.UUID).ToArray());

                raport.UUID = "uuid-bdo";
                // UsunIdentyfikatory empties the report's UUID and sections I, VI and XIII, which
                // a new unit of work confirms after the commit.
                raport.UsunIdentyfikatory();
                uow.CommitChanges();
            }
            using (var uow = new UnitOfWork(warstwa))
            {
                var raport = new XPCollection<Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady>(uow).Single();
                Assert.Equal("", raport.UUID);
                Assert.Empty(raport.Dzial_I);
                Assert.Empty(raport.Dzial_VI);
                Assert.Empty(raport.Dzial_XIII_OsobyFizyczne);
            }
        }

        [Fact]
        public void WasteReportSectionIsNotSentWhileTheRegisterGivesNoTokenAndStaysApproved()
        {
            var warstwa = XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            // The report holds an old token and has sending to the register turned on.
            var raport = new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady(new Session(warstwa)) { Numer = "S/8", TokenDostepowy = "stary", Ustawienia_BDO_Wyslij = true };
            var wiersz = new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_Dzial_II_Import(raport.Session) { Ilosc = 1.5m, Zatwierdzony = true };
            raport.Dzial_II_Import.Add(wiersz);

            // With no register answering, the send fails with ZSinBDO_Blad3. The row stays
            // approved and the old token is kept.
            var blad = raport.Wyslij_Dzial_II();

            Assert.True(blad.IsError);
            Assert.Equal(Allemex.Dodatki.LokalizacjaString.ZSinBDO_Blad3, blad.Komunikat);
            Assert.True(wiersz.Zatwierdzony);
            Assert.Equal("stary", raport.TokenDostepowy);
            Assert.True(raport.Importuj_Dzial_XI().IsError);
        }
    

        [Fact]
        public void FiscalReceiptIsSentOnlyToAnElzabPrinterOnItsConfiguredPort()
        {
            var paragon = new Allemex.Fiskalna.Paragon_ViewModel();
            try
            {
                // The port path leads to no device. With the first printer code the print call
                // returns without opening it.
                KonfiguracjaUstawien.KasaFiskalna_PortCOM = "/dev/brak-drukarki-fiskalnej";
                KonfiguracjaUstawien.KasaFiskalna_SzybkoscTransmisji = 9600;
                KonfiguracjaUstawien.KasaFiskalna_Skrot = "POSNET";
                Allemex.Dodatki.DrukarkaFiskalna.DrukarkaFiskalna.Drukuj_ParagonOdpady(paragon);

                KonfiguracjaUstawien.KasaFiskalna_Skrot = "ELZAB";
                // With this printer code the call opens the configured port and throws
                // IOException, so only this code reaches the printer. The code is cleared again in
                // finally.
                Assert.Throws<System.IO.IOException>(() => Allemex.Dodatki.DrukarkaFiskalna.DrukarkaFiskalna.Drukuj_ParagonOdpady(paragon));
            }
            finally { KonfiguracjaUstawien.KasaFiskalna_Skrot = null; }
        }
    

        [Fact]
        public void WasteCollectionCardsWindowOffersTheSearchAndKeepsTheExtendedPrintoutsLocked()
        {
            UiTest.OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.BDO.GUI.BDO_PobieranieKPOK { Kontekst = new Allemex.Dodatki.Karta.Klient.Kontekst() })
                {
                    okno.Show();
                    Application.DoEvents();
                    // The status box offers one item per KPOK_ApiSearchStatus value, and the
                    // period type starts at OKRES.
                    Assert.Equal(Enum.GetValues(typeof(Allemex.Dodatki.BDO.ViewModel.KPOK_ApiSearchStatus)).Length, UiTest.Field<DevExpress.XtraEditors.CheckedComboBoxEdit>(okno, "cmbStatusy").Properties.Items.Count);
                    Assert.Equal("OKRES", UiTest.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(okno, "cmbTypOkresu").SelectedItem.ToString());
                    // The start date begins three days before today, and the extended printout
                    // button starts disabled.
                    Assert.Equal(DateTime.Now.Date.AddDays(-3), UiTest.Field<DevExpress.XtraEditors.DateEdit>(okno, "DataOd").DateTime);
                    Assert.False(UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_PobierzWydrukiKPO").Enabled);
                }
            });
        }
    

        [Fact]
        public void WasteCollectionCardsPrintoutsOfAllResultsBeforeAnySearchFetchNothing()
        {
            UiTest.OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.BDO.GUI.BDO_PobieranieKPOK { Kontekst = new Allemex.Dodatki.Karta.Klient.Kontekst() })
                {
                    okno.Show();
                    Application.DoEvents();
                    // The printout handler's question is answered Yes. With no search run, no
                    // cards are chosen and none are fetched.
                    using (KontenerOknoTests.Gdy<Form>(pytanie => pytanie.DialogResult = DialogResult.Yes))
                        KontenerOknoTests.Obsluz(okno, "Przycisk_PobierzWydruk_Click");
                    Assert.Empty(okno.Wybrane);
                }
            });
        }
    

        [Fact]
        public void KeoOpeningBalanceRenumbersTheYearsActiveCardsOfEachSeriesByDate()
        {
            // XpoDefault.Session is swapped for a session on a new layer, which holds the cards
            // the import works on, and it is restored in finally.
            var przed = XpoDefault.Session;
            XpoDefault.Session = new Session(XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            try
            {
                var sesja = XpoDefault.Session;
                int rok = DateTime.Now.Year;
                var seria = new Allemex.Odpady.xKEO_SeriaDokumentow(sesja) { Seria = "KEO" };
                // karta saves a card in the series with the given number, date, year and archive
                // flag.
                Func<string, DateTime, bool, Allemex.Odpady.xKEO> karta = (numer, data, archiwalna) => { var k = new Allemex.Odpady.xKEO(sesja) { Numer = numer, DataWystawienia = data, Rok = data.Year, Archiwalna = archiwalna, Seria = seria }; k.Save(); return k; };
                var pozna = karta("x", new DateTime(rok, 5, 1), false);
                var wczesna = karta("y", new DateTime(rok, 2, 1), false);
                var archiwalna = karta("z", new DateTime(rok, 1, 1), true);
                var zeszloroczna = karta("w", new DateTime(rok - 1, 3, 1), false);
                UiTest.OnSta(() =>
                {
                    using (var okno = new ImportKEO_Bilans_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var odpowiedz = new System.Windows.Forms.Timer { Interval = 200 };
                        odpowiedz.Tick += (s, e) =>
                        {
                            var pytanie = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal);
                            if (pytanie == null) return;
                            odpowiedz.Stop();
                            // The import's question is answered No.
                            pytanie.DialogResult = DialogResult.No;
                        };
                        odpowiedz.Start();
                        UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskImportuj").PerformClick();
                        odpowiedz.Dispose();
                    }
                });
                // Only this year's non-archived cards are renumbered, in date order: the earlier
                // one becomes KEO/1/year and the later KEO/2/year. The archived card and last
                // year's card keep their numbers, and the series' next number becomes 3.
                Assert.Equal(new[] { "KEO/1/" + rok, "KEO/2/" + rok, "z", "w" }, new[] { wczesna.Numer, pozna.Numer, archiwalna.Numer, zeszloroczna.Numer });
                Assert.Equal(3, seria.KolejnyNumer);
            }
            finally { XpoDefault.Session = przed; }
        }
    

        [Fact]
        public void WasteTransferCardWindowWritesTheCardFromItsEditorsAndTheChosenPlace()
        {
            // The carrier's street is set beforehand, so clearing it shows that writing the card
            // reset it.
            var karta = new Allemex.Dodatki.BDO.ViewModel.KPO_ViewModel();
            karta.Transportujacy.Siedziba.Adres.Ulica = "Stara";
            var miejsce = new Allemex.Dodatki.BDO.ViewModel.Oddzial_ViewModel { IdUBDO = "501", Identyfikator = "M-1", Nazwa = "Baza Nysa", Ulica = "Polna", Miejscowosc = "Nysa" };
            UiTest.OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.BDO.GUI.BDO_KPO_PZ_Okno { vKarta = karta })
                {
                    okno.MiejscaDzialalnosci = new System.Collections.Generic.List<Allemex.Dodatki.BDO.ViewModel.Oddzial_ViewModel> { miejsce };
                    okno.KatalogOdpadow = new System.Collections.Generic.List<Allemex.Dodatki.BDO.ViewModel.KodOdpadu_ViewModel> { new Allemex.Dodatki.BDO.ViewModel.KodOdpadu_ViewModel { code = "16 01 04*" } };
                    okno.Show();
                    Application.DoEvents();
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "KPO/7/2026";
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KodOdpadu").Text = "16 01 04*";
                    UiTest.Field<DevExpress.XtraEditors.CalcEdit>(okno, "Masa").Value = 3.5m;
                    UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbMiejsceDzialalnosci").SelectedIndex = 0;
                    UiTest.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(okno, "cmbStatus").SelectedIndex = 1;
                    UiTest.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(okno, "cmbKontekst").SelectedIndex = 0;
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
            });
            // After OK the card holds the number and code typed in, a mass of 4 from the 3.5
            // entered, and the chosen place's register id 501 as a number. The sender's seat takes
            // that place's town, the carrier street is empty, and the second status item gives
            // APPROVED.
            Assert.Equal("KPO/7/2026", karta.Numer);
            Assert.Equal("16 01 04*", karta.KodOdpadu);
            Assert.Equal(4, karta.Masa);
            Assert.Equal(501, karta.Przekazujacy.Miejsce.Id);
            Assert.Equal("Nysa", karta.Przekazujacy.Siedziba.Adres.Miejscowosc);
            Assert.Equal("", karta.Transportujacy.Siedziba.Adres.Ulica);
            Assert.Equal(Allemex.Dodatki.BDO.ViewModel.StatusKPO.APPROVED, karta.Status.Wartosc);
        }

        [Fact]
        public void WasteTransferCardWindowKeepsTheCardAndStaysOpenOnAWasteCodeNotInTheCatalogue()
        {
            var karta = new Allemex.Dodatki.BDO.ViewModel.KPO_ViewModel { Numer = "KPO/1/2026" };
            var miejsce = new Allemex.Dodatki.BDO.ViewModel.Oddzial_ViewModel { IdUBDO = "501", Identyfikator = "M-1", Nazwa = "Baza Nysa" };
            string komunikat = null;
            UiTest.OnSta(() =>
            {
                using (KpoOknoTests.ZamykajKomunikaty(t => komunikat = t))
                using (var okno = new Allemex.Dodatki.BDO.GUI.BDO_KPO_PZ_Okno { vKarta = karta })
                {
                    okno.MiejscaDzialalnosci = new System.Collections.Generic.List<Allemex.Dodatki.BDO.ViewModel.Oddzial_ViewModel> { miejsce };
                    okno.KatalogOdpadow = new System.Collections.Generic.List<Allemex.Dodatki.BDO.ViewModel.KodOdpadu_ViewModel> { new Allemex.Dodatki.BDO.ViewModel.KodOdpadu_ViewModel { code = "16 01 04*" } };
                    okno.Show();
                    Application.DoEvents();
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "KPO/7/2026";
                    // A waste code missing from the catalogue is reported in a message that names
                    // it.
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KodOdpadu").Text = "99 99 99";
                    UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbMiejsceDzialalnosci").SelectedIndex = 0;
                    UiTest.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(okno, "cmbStatus").SelectedIndex = 1;
                    UiTest.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(okno, "cmbKontekst").SelectedIndex = 0;
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    // OK does not close with DialogResult OK, and the card keeps its old number,
                    // so nothing was written back.
                    Assert.NotEqual(DialogResult.OK, okno.DialogResult);
                }
            });
            Assert.Contains("99 99 99", komunikat);
            Assert.Equal("KPO/1/2026", karta.Numer);
        }

        [Fact]
        public void UserWindowSelectsTheStoredDefaultsOffersOwnActiveCompaniesAndOnOkWritesIdsAsTextAndTheCompanyData()
        {
            var sesja = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            var kasa = new Allemex.Kasa.xRejestrKasowy(sesja) { Nazwa = "K1" };
            var seria = new Allemex.Dodatki.Dokument_NumeracjaHist(sesja) { Seria = "FV", TypDokumentu = Allemex.Dodatki.Dokument_TypDokumentuEnum.FakturaVAT };
            // Two own companies, one of them inactive, and one client share the owner database B1.
            new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Oddział A", WlasnaFirma = true, BazaWlasciciel = "B1" };
            new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Oddział B", WlasnaFirma = true, Nieaktywny = true, BazaWlasciciel = "B1" };
            new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Klient", BazaWlasciciel = "B1" };
            sesja.CommitChanges();
            var konto = new Allemex.Dodatki.Uzytkownik(sesja) { Nazwa = "jan", BazaWlasciciel = "B1", DomyslnaKasa = kasa.Oid.ToString() };
            UiTest.OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.Uzytkownicy.Uzytkownik_Okno { Sesja = sesja, xModel = konto })
                {
                    okno.Show();
                    // The stored default register id selects the register in the box by its name.
                    Assert.Equal("K1", UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "Uzytkownik_DomyslnaKasa").SelectedItem.ToString());
                    Assert.Equal(new[] { "Oddział A" }, UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "DomyslnyOddzial").Properties.Items.Cast<object>().Select(o => o.ToString()));
                    var serie = UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "Dokumenty_FVAT_Seria");
                    serie.SelectedItem = serie.Properties.Items.Cast<object>().First(o => o.ToString() == "FV");
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "nip").Text = "5840000000";
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                }
            });
            // OK writes the chosen series as the text of its Id and the NIP into the taxpayer
            // data. It leaves the default warehouse null and sets the correspondence-address flag.
            Assert.Equal(seria.Id.ToString(), konto.Dokumenty_FVAT_Seria);
            Assert.Equal("5840000000", konto.Dane_Podatnik_NIP);
            Assert.Null(konto.IdMagazynDomyslny);
            Assert.True(konto.adres_do_korespondencji);
        }
    }
}
