/*
 * These xUnit tests cover the dismantling station's windows and services. Most tests build a fresh
 * XPO store and seed records through a unit of work. They then open the real DevExpress windows
 * inside OnSta, drive them through the controls fetched with Field, and read the outcome back
 * through a new Session on the same data layer, so only committed data counts. Modal dialogs are
 * answered from Application.Idle handlers, WinForms timers or KontenerOknoTests.Gdy, which run
 * inside the dialog's own message loop. Static settings that a test changes are put back in
 * finally blocks. Two tests stand up a loopback HttpListener that plays the SOAP service.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.DemontazPojazdow;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using StacjaDemontazu;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Vehicle dismantling, the About window and the station's own services: their windows open with
    /// the controls their code works on, and the licence details read as the key holds them.
    /// </summary>
    public class PojazdyTests : KeepsXpoDefaults
    {
        /// <summary>A new empty store made XPO's default data layer and session.</summary>
        static void NowaDomyslnaBaza()
        {
            // Each call builds a server name from a new GUID, so no two calls produce the same
            // connection string and no test sees another test's rows.
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            // DatabaseAndSchema lets XPO create the database and the tables of each persistent
            // class the first time they are touched, so the store starts empty.
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            // The default session is bound to the same layer. Code that uses XpoDefault.Session,
            // and any later new Session() with no arguments, reaches this store.
            DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
        }

        /// <summary>
        /// The culture, the typed net price and the expected gross are linked: 100 typed as net
        /// must show 123 as gross, which is 100 × 1.23. The OK click must then commit the part,
        /// because the test itself never commits the unit of work it hands to the window.
        /// </summary>
        [Fact]
        public void PartDefinitionWindowFillsTheGrossPriceAndSavesThePart()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            var warstwa = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            OnSta(() =>
            {
                // The prices are read with the station's Polish decimal comma.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
                // The unit of work and the new part are created on the UI side and given to the
                // window. The saved part read afterwards can only come from the OK path.
                var uow = new DevExpress.Xpo.UnitOfWork(warstwa);
                using (var okno = new DefinicjaCzesciOkno { Sesja = uow, xModel = new DefinicjaCzesci(uow) })
                {
                    okno.Show();
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "Marka").EditValue = "Audi";
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "NazwaCzesci").EditValue = "Lusterko";
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "Kategoria_Info").EditValue = "Karoseria";
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "CenaNetto").EditValue = 100m;
                    // EditValue is an object, so Convert.ToDecimal lets a decimal or another
                    // numeric box compare equal to 123.
                    Assert.Equal(123m, Convert.ToDecimal(Field<DevExpress.XtraEditors.CalcEdit>(okno, "CenaBrutto").EditValue));
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                }
            });
            // Single fails on zero parts or on more than one, so the OK click must have stored
            // exactly one part. Kategoria_Info typed in the window comes back as Kategoria_Nazwa.
            var zapisana = new DevExpress.Xpo.XPCollection<DefinicjaCzesci>(new DevExpress.Xpo.Session(warstwa)).Single();
            Assert.Equal("Audi", zapisana.Marka);
            Assert.Equal("Lusterko", zapisana.NazwaCzesci);
            Assert.Equal("Karoseria", zapisana.Kategoria_Nazwa);
        }

        /// <summary>
        /// A part created with no prices must show both price editors as an empty string, not as
        /// zero.
        /// </summary>
        [Fact]
        public void PartDefinitionWindowShowsThePricesOfAPartWithoutPricesBlank()
        {
            OnSta(() =>
            {
                var uow = new DevExpress.Xpo.UnitOfWork(NowaWarstwa());
                using (var okno = new DefinicjaCzesciOkno { Sesja = uow, xModel = new DefinicjaCzesci(uow) })
                {
                    okno.Show();
                    // The comparison is with "" and not with null or 0m, so a window that filled a
                    // zero would fail here.
                    Assert.Equal("", Field<DevExpress.XtraEditors.CalcEdit>(okno, "CenaNetto").EditValue);
                    Assert.Equal("", Field<DevExpress.XtraEditors.CalcEdit>(okno, "CenaBrutto").EditValue);
                }
            });
        }

        /// <summary>
        /// One part numbered CZ_7 is stored first. Prefix numbering is then turned on with prefix
        /// CZ, and a blank part saved through the window must get the next number after the highest
        /// one, which is CZ_8.
        /// </summary>
        [Fact]
        public void PartDefinitionWindowNumbersTheNewPartAfterTheHighestInternalNumber()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            var warstwa = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var uow = new DevExpress.Xpo.UnitOfWork(warstwa))
            {
                new DefinicjaCzesci(uow) { NumerWewnetrzny = "CZ_7" };
                uow.CommitChanges();
            }
            // These are static settings shared by every test, so the finally block below puts back
            // numbering off and an empty prefix even if the window throws.
            Program.Konfiguracja.Producent_SposobGeneracjiNumerówWewnętrznychNumerów = true;
            Program.Konfiguracja.Producent_NumerWewnętrznyPrzedrostek = "CZ";
            try
            {
                OnSta(() =>
                {
                    var uow = new DevExpress.Xpo.UnitOfWork(warstwa);
                    using (var okno = new DefinicjaCzesciOkno { Sesja = uow, xModel = new DefinicjaCzesci(uow) })
                    {
                        okno.Show();
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }
                });
            }
            finally
            {
                Program.Konfiguracja.Producent_SposobGeneracjiNumerówWewnętrznychNumerów = false;
                Program.Konfiguracja.Producent_NumerWewnętrznyPrzedrostek = "";
            }
            // The strings are ordered ordinally, and CZ_7 sorts before CZ_8, so the expected array
            // lists the seeded number first.
            var numery = new DevExpress.Xpo.XPCollection<DefinicjaCzesci>(new DevExpress.Xpo.Session(warstwa)).Select(c => c.NumerWewnetrzny).OrderBy(n => n);
            Assert.Equal(new[] { "CZ_7", "CZ_8" }, numery);
        }

        /// <summary>
        /// A section generated from a text template keeps the template text with its [MARKA] tag as
        /// written. A feature table with one row reads back as "name: value" followed by a newline.
        /// </summary>
        [Fact]
        public void ListingDescriptionTakesTheTemplateSectionsAndKeepsTheFeatureTableText()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            var warstwa = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var uow = new DevExpress.Xpo.UnitOfWork(warstwa))
            {
                // A text-kind template section with one placeholder. GenerujSekcje must mark the
                // generated section as text-editable and copy this text into SchematSekcji.
                var szablon = new Allemex.Allegro.Edytor.SzablonAukcji_Sekcja(uow) { RodzajSekcji = Allemex.Allegro.Edytor.Edytor_RodzajSekcji.Tekst, Tekst_1 = "Czesc [MARKA]" };
                var tresc = new Allemex.Allegro.Model.TrescAukcji(uow);
                var sekcja = tresc.GenerujSekcje(uow, szablon);
                // The table gets its session through the initializer rather than a constructor,
                // and it is saved before being attached to the section so that both go in with the
                // one commit.
                var tabela = new Allemex.Allegro.Model.Charakterystyka { Session = uow, IdJednostka = 1 };
                tabela.Pozycje.Add(new Allemex.Allegro.Model.Charakterystyka_Pozycja { NazwaCechy = "Marka", Wartosc = "Audi" });
                tabela.Save();
                sekcja.Charakterystyka = tabela;
                uow.CommitChanges();
            }
            var sesja = new DevExpress.Xpo.Session(warstwa);
            // Both Single calls fail unless exactly one listing and exactly one section were
            // stored.
            var zapisana = new DevExpress.Xpo.XPCollection<Allemex.Allegro.Model.TrescAukcji>(sesja).Single().Sekcje.Single();
            Assert.True(zapisana.TextEdit);
            Assert.Equal("Czesc [MARKA]", zapisana.SchematSekcji);
            Assert.Equal("Marka: Audi\n", zapisana.Charakterystyka.Opis);
        }

        /// <summary>
        /// The client sends the licence and the query flags inside its SOAP body, and the one
        /// vehicle in the reply comes out of Konwersja with name, year and category intact.
        /// </summary>
        [Fact]
        public void SynchronisationClientSendsTheLicenceAndTurnsTheReceivedCatalogueIntoVehicles()
        {
            // Random.Next has an exclusive upper bound, so the port lies in 20000–59999. The
            // listener binds to loopback only.
            var port = new System.Random().Next(20000, 60000);
            var serwer = new System.Net.HttpListener();
            serwer.Prefixes.Add("http://127.0.0.1:" + port + "/");
            serwer.Start();
            string zapytanie = null;
            // The server thread answers exactly one request. It keeps the raw request body in
            // zapytanie so the body can be checked after the thread has been joined.
            var odpowiedz = new System.Threading.Thread(() =>
            {
                var k = serwer.GetContext();
                zapytanie = new System.IO.StreamReader(k.Request.InputStream).ReadToEnd();
                // The reply carries one vehicle. Its category, name and year are the values
                // asserted below.
                var bajty = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><KatalogPojazdow_OdbierzResponse xmlns=\"http://allemex.pl/\"><KatalogPojazdow_OdbierzResult><Pojazd><Id>3</Id><Kategoria>M1</Kategoria><Marka>Skoda</Marka><Model>Fabia</Model><Nazwa>Fabia 1.2</Nazwa><RokProdukcji>2008</RokProdukcji></Pojazd></KatalogPojazdow_OdbierzResult></KatalogPojazdow_OdbierzResponse></soap:Body></soap:Envelope>");
                k.Response.ContentType = "text/xml; charset=utf-8";
                k.Response.OutputStream.Write(bajty, 0, bajty.Length);
                k.Response.Close();
            });
            odpowiedz.Start();
            // The service address and the licence are statics, so their current values are saved
            // here and restored in finally for the tests that follow.
            var adres = Allemex.DemontazPojazdow.Uslugi.Uslugi_Autoryzacja.AdresUslugi;
            var licencja = Allemex.Dodatki.Moduly.Licencja;
            try
            {
                Allemex.DemontazPojazdow.Uslugi.Uslugi_Autoryzacja.AdresUslugi = "http://127.0.0.1:" + port + "/DemontazPojazdow.asmx";
                Allemex.Dodatki.Moduly.Licencja = "L-123";
                // The address and the licence are set before the client is built and before the
                // call is made, and the request must carry that licence.
                var klient = new Allemex.DemontazPojazdow.Uslugi.DemontazPojazdow(Allemex.DemontazPojazdow.Uslugi.Uslugi_Autoryzacja.Inicjuj());
                var pojazdy = xPojazd.Konwersja(klient.KatalogPojazdow_Odbierz(new Allemex.DemontazPojazdow.Uslugi.ZapytanieOPojazdy { Motocykl = true }));
                var pojazd = Assert.Single(pojazdy);
                Assert.Equal("Fabia 1.2", pojazd.Nazwa);
                Assert.Equal(2008, pojazd.RokProdukcji);
                Assert.Equal("M1", pojazd.Kategoria);
            }
            finally
            {
                Allemex.DemontazPojazdow.Uslugi.Uslugi_Autoryzacja.AdresUslugi = adres;
                Allemex.Dodatki.Moduly.Licencja = licencja;
                // Join is capped at five seconds so a missed request cannot hang the run. Stop
                // frees the port. Join also makes the thread's write to zapytanie visible to the
                // asserts below.
                odpowiedz.Join(5000); serwer.Stop();
            }
            Assert.Contains("<Licencja>L-123</Licencja>", zapytanie);
            Assert.Contains("<Motocykl>true</Motocykl>", zapytanie);
        }

        /// <summary>
        /// Copying the focused template must open the template editor with the copied sections,
        /// save the copy under the name Kopia_ followed by the original name, and keep the width
        /// and the section's picture.
        /// </summary>
        [Fact]
        public void AuctionTemplateCopyTakesItsSectionsWithTheirPicturesUnderANewName()
        {
            NowaDomyslnaBaza();
            var png = new System.IO.MemoryStream();
            // A 4×4 bitmap saved as PNG gives real image bytes for the pictogram.
            new System.Drawing.Bitmap(4, 4).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                var piktogram = new Allemex.Allegro.Edytor.Edytor_Piktogram(uow) { Nazwa = "Logo", Obraz = png.ToArray() };
                var szablon = new Allemex.Allegro.Edytor.SzablonAukcji(uow) { Nazwa = "Czesci", Szerokosc = 800 };
                szablon.Sekcje.Add(new Allemex.Allegro.Edytor.SzablonAukcji_Sekcja(uow) { Kolejnosc = 1, RodzajSekcji = Allemex.Allegro.Edytor.Edytor_RodzajSekcji.Obraz_1, Obraz_1 = piktogram });
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                int grupy = -1;
                // Application.Idle is raised again inside the editor's modal loop. The handler
                // skips idle ticks that come before the editor is open and visible. It records the
                // editor's section count and confirms it with OK.
                EventHandler zatwierdz = (s, e) =>
                {
                    var w = Application.OpenForms.Cast<Form>().OfType<Allemex.Allegro.Edytor.SzablonAukcji_Okno>().FirstOrDefault();
                    if (w == null || !w.Visible) return;
                    grupy = w.Sekcje.Count;
                    Field<DevExpress.XtraEditors.SimpleButton>(w, "Przycisk_OK").PerformClick();
                };
                Application.Idle += zatwierdz;
                using (var lista = new Allemex.Allegro.Edytor.SzablonAukcji_Lista())
                {
                    lista.Show();
                    // DoEvents lets the list load its rows before row 0 is focused; otherwise
                    // there may be no row to copy.
                    Application.DoEvents();
                    Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Kopia").PerformClick();
                }
                // Idle is a static event, so the handler is removed to keep it from firing in
                // later tests. grupy starts at -1, so an editor that never appeared fails the
                // assert.
                Application.Idle -= zatwierdz;
                Assert.Equal(1, grupy);
            });
            var sesja = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
            var kopia = sesja.FindObject<Allemex.Allegro.Edytor.SzablonAukcji>(new DevExpress.Data.Filtering.BinaryOperator("Nazwa", "Kopia_Czesci"));
            Assert.Equal(800, kopia.Szerokosc);
            Assert.Equal("Logo", kopia.Sekcje.Single().Obraz_1.Nazwa);
            // Two sections in the store means the original's section was copied for the copy, not
            // moved to it.
            Assert.Equal(2, new DevExpress.Xpo.XPCollection<Allemex.Allegro.Edytor.SzablonAukcji_Sekcja>(sesja).Count);
        }

        /// <summary>
        /// The editor must show the stored default flag as checked. Unchecking it and pressing OK
        /// must store false.
        /// </summary>
        [Fact]
        public void AuctionTemplateWindowShowsAndStoresTheDefaultFlag()
        {
            NowaDomyslnaBaza();
            using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                new Allemex.Allegro.Edytor.SzablonAukcji(uow) { Nazwa = "Czesci", Domyslny = true };
                uow.CommitChanges();
            }
            bool? pokazany = null;
            OnSta(() =>
            {
                EventHandler zatwierdz = (s, e) =>
                {
                    var w = Application.OpenForms.Cast<Form>().OfType<Allemex.Allegro.Edytor.SzablonAukcji_Okno>().FirstOrDefault();
                    if (w == null || !w.Visible) return;
                    // The flag shown is read before the test unchecks it, so pokazany holds what
                    // the window loaded, not what the test set.
                    var domyslny = Field<DevExpress.XtraEditors.CheckEdit>(w, "Domyslny");
                    pokazany = domyslny.Checked;
                    domyslny.Checked = false;
                    Field<DevExpress.XtraEditors.SimpleButton>(w, "Przycisk_OK").PerformClick();
                };
                Application.Idle += zatwierdz;
                using (var lista = new Allemex.Allegro.Edytor.SzablonAukcji_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Modyfikuj").PerformClick();
                }
                Application.Idle -= zatwierdz;
            });
            Assert.True(pokazany);
            var sesja = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
            Assert.False(new DevExpress.Xpo.XPCollection<Allemex.Allegro.Edytor.SzablonAukcji>(sesja).Single().Domyslny);
        }

        /// <summary>
        /// Seeding the auction durations twice must leave one row per duration. A session over a
        /// second layer must read them back, so they reached the store. Wybierz picks by number and
        /// leaves the selection alone for a number that is not in the list.
        /// </summary>
        [Fact]
        public void AuctionDurationsAreSeededOnceInTheSharedSessionAndChosenByTheirNumber()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            // The second call is what checks for duplicates: eight distinct identifiers afterwards
            // mean it added nothing.
            Allemex.Allegro.CzasTrwaniaAukcji.UtworzDomyslne();
            Allemex.Allegro.CzasTrwaniaAukcji.UtworzDomyslne();
            var lista = Allemex.Allegro.CzasTrwaniaAukcji.GenerujListe(new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema)));
            Assert.Equal(new[] { 3, 5, 7, 10, 14, 30, 60, 90 }, lista.Select(c => c.Identyfikator).OrderBy(i => i).ToArray());
            // Each duration prints as its number followed by " dni", for example 14 → "14 dni".
            Assert.Equal("14 dni", lista.Single(c => c.Identyfikator == 14).ToString());
            OnSta(() =>
            {
                var wybor = new DevExpress.XtraEditors.ComboBoxEdit();
                foreach (var c in lista) wybor.Properties.Items.Add(c);
                Allemex.Allegro.CzasTrwaniaAukcji.Wybierz(wybor, 30);
                Assert.Equal("30 dni", wybor.SelectedItem.ToString());
                // No duration has the number 4, so the selection made for 30 must stay.
                Allemex.Allegro.CzasTrwaniaAukcji.Wybierz(wybor, 4);
                Assert.Equal("30 dni", wybor.SelectedItem.ToString());
            });
        }

        /// <summary>
        /// An account saved with its post-sale conditions is found again by its login through an
        /// equality filter, and its conditions print as their name.
        /// </summary>
        [Fact]
        public void AuctionAccountIsSavedWithItsPostSaleConditionsAndFoundByLogin()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema)))
            {
                var warunki = new Allemex.Allegro.WarunkiPoSprzedazy(uow) { Nazwa = "Zwroty 14 dni" };
                new Allemex.Allegro.KontoAllegro(uow) { Login = "stacja", Domyslne = true, WarunkiPoSprzedazy = warunki };
                uow.CommitChanges();
            }
            var sesja = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            var konto = sesja.FindObject<Allemex.Allegro.KontoAllegro>(new DevExpress.Data.Filtering.BinaryOperator("Login", "stacja"));
            Assert.True(konto.Domyslne);
            Assert.Equal("Zwroty 14 dni", konto.WarunkiPoSprzedazy.ToString());
        }

        /// <summary>
        /// The chooser window is answered from Application.Idle. With zatwierdz false it is closed,
        /// which cancels it, and the typed name must stay. With zatwierdz true, OK takes the one
        /// product, and the name must change.
        /// </summary>
        [Fact]
        public void WasteToPartSwapKeepsTheNameWhenTheChooserIsCancelledAndTakesTheChosenProduct()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            // One product is stored through the default session, so the chooser must list exactly
            // one row.
            new Allemex.Odpady.Towar(DevExpress.Xpo.XpoDefault.Session).Save();
            OnSta(() =>
            {
                bool zatwierdz = false;
                EventHandler wybierz = (s, e) =>
                {
                    var w = Application.OpenForms.Cast<Form>().OfType<OknoPDP_Towar_EdycjaBOM>().FirstOrDefault();
                    if (w == null || !w.Visible) return;
                    Assert.Equal(1, Field<GridView>(w, "WidokListy").RowCount);
                    Field<GridView>(w, "WidokListy").FocusedRowHandle = 0;
                    // The same handler serves both clicks. The captured flag is read at the time
                    // the chooser appears, so setting it between the two clicks switches cancel to
                    // confirm.
                    if (zatwierdz) Field<DevExpress.XtraEditors.SimpleButton>(w, "PrzyciskOK").PerformClick(); else w.Close();
                };
                Application.Idle += wybierz;
                using (var okno = new OknoPDP_ZamianaOdpadu_Czesci())
                {
                    okno.Show();
                    Application.DoEvents();
                    var przycisk = Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_Towar_Wybierz");
                    // The button must be among the controls All finds under the window, not only a
                    // field of the form.
                    Assert.Contains(przycisk, All(okno));
                    okno.NazwaTowaru.Text = "Stara";
                    przycisk.PerformClick();
                    Assert.Equal("Stara", okno.NazwaTowaru.Text);
                    zatwierdz = true;
                    przycisk.PerformClick();
                    Assert.NotEqual("Stara", okno.NazwaTowaru.Text);
                    okno.Close();
                }
                Application.Idle -= wybierz;
            });
        }

        /// <summary>
        /// A client built with an explicit Url must use that address. It reads the vehicle count as
        /// a long and the catalogue as an array of vehicles.
        /// </summary>
        [Fact]
        public void DismantlingServiceClientReadsTheVehicleCountAndCatalogueFromTheAddressItIsGiven()
        {
            var port = new System.Random().Next(20000, 60000);
            var serwer = new System.Net.HttpListener();
            serwer.Prefixes.Add("http://127.0.0.1:" + port + "/");
            serwer.Start();
            var odpowiedzi = new System.Threading.Thread(() =>
            {
                // The thread answers two requests: the count call and the catalogue call, in
                // either order.
                for (int i = 0; i < 2; i++)
                {
                    var k = serwer.GetContext();
                    // A request without a SOAPAction header gets the catalogue reply, because ??
                    // gives an empty string that does not contain IloscPojazdow.
                    var akcja = k.Request.Headers["SOAPAction"] ?? "";
                    var tresc = akcja.Contains("IloscPojazdow")
                        ? "<KatalogPojazdow_IloscPojazdowResponse xmlns=\"http://allemex.pl/\"><KatalogPojazdow_IloscPojazdowResult>42</KatalogPojazdow_IloscPojazdowResult></KatalogPojazdow_IloscPojazdowResponse>"
                        : "<KatalogPojazdow_PobierzResponse xmlns=\"http://allemex.pl/\"><KatalogPojazdow_PobierzResult><Pojazd><Id>7</Id><Marka>Fiat</Marka><Model>Punto</Model><RokProdukcji>2004</RokProdukcji></Pojazd></KatalogPojazdow_PobierzResult></KatalogPojazdow_PobierzResponse>";
                    var bajty = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + tresc + "</soap:Body></soap:Envelope>");
                    k.Response.ContentType = "text/xml; charset=utf-8";
                    k.Response.OutputStream.Write(bajty, 0, bajty.Length);
                    k.Response.Close();
                }
            });
            odpowiedzi.Start();
            try
            {
                var klient = new Allemex.DemontazPojazdow.Uslugi.DemontazPojazdow { Url = "http://127.0.0.1:" + port + "/DemontazPojazdow.asmx" };
                Assert.Equal(42L, klient.KatalogPojazdow_IloscPojazdow());
                var katalog = klient.KatalogPojazdow_Pobierz("licencja");
                Assert.Equal("Punto", Assert.Single(katalog).Model);
                Assert.Equal(2004, katalog[0].RokProdukcji);
            }
            finally { odpowiedzi.Join(5000); serwer.Stop(); }
        }

        /// <summary>
        /// The converter reads a JSON fraction as a percentage, so 0.125 becomes 12.5. A null
        /// becomes null for a nullable Percent and throws for a non-nullable one.
        /// </summary>
        [Fact]
        public void PushPercentReadsAFractionAsPercentAndRefusesNullForANonNullable()
        {
            var conv = new GcmSharp.Serialization.PercentJsonConverter();
            Assert.Equal(12.5m, (decimal)Newtonsoft.Json.JsonConvert.DeserializeObject<GcmSharp.Percent>("0.125", conv));
            Assert.Null(Newtonsoft.Json.JsonConvert.DeserializeObject<GcmSharp.Percent?>("null", conv));
            Assert.ThrowsAny<System.Exception>(() => Newtonsoft.Json.JsonConvert.DeserializeObject<GcmSharp.Percent>("null", conv));
        }

        /// <summary>
        /// The PDP list must open with its grid attached to the window, Numer as the first column,
        /// a KartaEwidencji column, and its menu captions present.
        /// </summary>
        [Fact]
        public void PdpListOpensWithItsMenusAndColumns()
        {
            OnSta(() =>
            {
                using (var okno = new ListaPDP_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var lista = Field<GridControl>(okno, "Lista");
                    Assert.Contains(lista, All(okno));
                    var kolumny = ((GridView)lista.MainView).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToList();
                    Assert.Equal("Numer", kolumny[0]);
                    Assert.Contains("KartaEwidencji", kolumny);
                    // The captions come from every ToolStrip under the window, gathered through
                    // Items, so nested menu entries are checked as well as top-level ones.
                    var napisy = All(okno).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).Select(i => i.Text).ToList();
                    Assert.Contains("Odśwież", napisy);
                    Assert.Contains("Specjalne", napisy);
                    Assert.Contains("Wyślij", napisy);
                    okno.Close();
                }
            });
        }

        /// <summary>
        /// Of two shipping profiles, ZnajdzDomyslny must return the one flagged as default. Wybierz
        /// must select that same object in a combo filled from GenerujListe.
        /// </summary>
        [Fact]
        public void DefaultShippingProfileIsFoundInTheStoreAndChosenInItsListById()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema)))
            {
                new Allemex.Allegro.Model.KosztWysylki(uow) { Nazwa = "Kurier", PrzesylkaKurierska_PierwszaPaczka = 15m };
                new Allemex.Allegro.Model.KosztWysylki(uow) { Nazwa = "Paczkomat", Domyslny = true };
                uow.CommitChanges();
            }
            var sesja = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            var domyslny = Allemex.Allegro.Model.KosztWysylki.ZnajdzDomyslny(sesja);
            Assert.Equal("Paczkomat", domyslny.ToString());
            var lista = Allemex.Allegro.Model.KosztWysylki.GenerujListe(sesja);
            // The courier price comes back as 15 through GenerujListe, so the list carries the
            // stored fields and not only the names.
            Assert.Equal(15m, lista.Single(k => k.Nazwa == "Kurier").PrzesylkaKurierska_PierwszaPaczka);
            OnSta(() =>
            {
                var wybor = new DevExpress.XtraEditors.ComboBoxEdit();
                foreach (var k in lista) wybor.Properties.Items.Add(k);
                Allemex.Allegro.Model.KosztWysylki.Wybierz(wybor, domyslny);
                // Assert.Same requires the very instance, so Wybierz matches an item that the list
                // itself produced.
                Assert.Same(domyslny, wybor.SelectedItem);
            });
        }

        /// <summary>
        /// A registry record is saved twice through the card window and a separate archived card is
        /// typed by hand. That must give two cards in total, with the registry card stored once.
        /// The list must show only the active card until the show-all menu is used.
        /// </summary>
        [Fact]
        public void RegistryWasteCardsAreSavedAsKeopCardsOnceAndTheListShowsOnlyActiveOnesUntilAllAreAsked()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            // Only the data layer is set here. The new Session() calls below use it.
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            var rejestr = new KP_OdpadWytworzony { ID = "u-1", NumerDokumentu = "KEO/1/2026", DataUtworzenia = new DateTime(2026, 12, 30), KodOdpaduKomunikat = "16 01 04*", OpisOdpadu = "Pojazdy", MasaOdpadu = 1.25m };
            OnSta(() =>
            {
                for (int i = 0; i < 2; i++)
                    using (var karta = new KEOP_Karta())
                    {
                        // Each pass loads the same registry record into a new card. The second
                        // save must not add another card with the same identifier.
                        karta.UstawTrybPracy(Rekord.Dodaj, new System.Collections.Generic.List<KEP_Odpad> { KEP_Odpad.WczytajZDanychBDO_ObiektW(rejestr) });
                        karta.Show();
                        Field<DevExpress.XtraEditors.SimpleButton>(karta, "PrzyciskOK").PerformClick();
                        Assert.Equal(DialogResult.OK, karta.DialogResult);
                    }
                using (var archiwalna = new KEOP_Karta())
                {
                    archiwalna.UstawTrybPracy(Rekord.Dodaj);
                    archiwalna.Show();
                    Field<DevExpress.XtraEditors.TextEdit>(archiwalna, "Numer").Text = "KEOP/2";
                    Field<DevExpress.XtraEditors.CheckEdit>(archiwalna, "Archiwalna").Checked = true;
                    Field<DevExpress.XtraEditors.SimpleButton>(archiwalna, "PrzyciskOK").PerformClick();
                }
                var karty = new DevExpress.Xpo.XPCollection<KEOP>(new DevExpress.Xpo.Session());
                // Single on the identifier proves the repeated save did not duplicate the card.
                // The year comes from the record's creation date and the number from its document
                // number.
                var zRejestru = karty.Single(k => k.BDO_UUID == "u-1");
                Assert.Equal(2, karty.Count);
                Assert.Equal(1.25m, zRejestru.BDO_MasaWytworzona);
                Assert.Equal(2026, zRejestru.RokKalendarzowy);
                Assert.Equal("KEO/1/2026", zRejestru.Numer);
                using (var lista = new KEOP_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    var widok = Field<GridView>(lista, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    // One row before and two rows after the show-all item: the archived card is
                    // hidden until all cards are asked for.
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuWidok_Wszystkie").PerformClick();
                    Assert.Equal(2, widok.RowCount);
                    lista.Close();
                }
            });
        }

        /// <summary>
        /// The recovery report list must open with no data source when no server answers. Its line
        /// window must return the given mass and code, with a method filled in when none was given.
        /// </summary>
        [Fact]
        public void RecoveryReportListOpensWithoutAServerAndItsLineWindowReturnsMassCodeAndMethod()
        {
            OnSta(() =>
            {
                using (var lista = new ZPR_PojazdyLista_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    Assert.Null(Field<GridControl>(lista, "Lista").DataSource);
                    lista.Close();
                }
                using (var okno = new ZPR_PojazdyPozycja_Okno())
                {
                    // No Metoda is set on this line, so the method asserted after OK is the one
                    // the window supplies.
                    okno.Pozycja = new ZPR_PojazdyPozycja { Masa = 1.5m, KodUnieszkodliwiania = "16 01 04*" };
                    okno.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                    Assert.Equal(1.5m, okno.Pozycja.Masa);
                    Assert.Equal("16 01 04*", okno.Pozycja.KodUnieszkodliwiania);
                    Assert.Equal("Redukcja wagowa odpadu (R4)", okno.Pozycja.Metoda);
                }
            });
        }

        /// <summary>
        /// Under pl-PL a mass typed as "2,5" must be read as 2.5. A line that came with a method
        /// code leaves with a different method label than in the test above.
        /// </summary>
        [Fact]
        public void RecoveryReportLineTakesAMassTypedWithACommaUnderThePolishCulture()
        {
            OnSta(() =>
            {
                // The culture is set before the window is created, so its editor parses text with
                // the decimal comma.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
                using (var okno = new ZPR_PojazdyPozycja_Okno())
                {
                    okno.Pozycja = new ZPR_PojazdyPozycja { Masa = 1.5m, Metoda = "04 02" };
                    okno.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "masa").EditValue = "2,5";
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal(2.5m, okno.Pozycja.Masa);
                    Assert.Equal("Redukcja wagowa odpadu (R12)", okno.Pozycja.Metoda);
                }
            });
        }

        /// <summary>
        /// P6ToData reads both slash-separated year-first and day-first dates, and JSLong gives 0
        /// for a non-numeric text. The register report starts on the first day of the year three
        /// years before the current year, and its lists stay empty when there is no register file.
        /// </summary>
        [Fact]
        public void RegisterReportsOpenOnTheYearThreeYearsBackAndStayEmptyWithoutTheRegisterFile()
        {
            Assert.Equal(new DateTime(2023, 12, 31), PDP.P6ToData("2023/12/31"));
            Assert.Equal(new DateTime(2023, 12, 1), PDP.P6ToData("01/12/2023"));
            Assert.Equal(0, PDP.JSLong("brak"));
            OnSta(() =>
            {
                using (var okno = new Raporty_OdpadyDemontaz_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.Equal(new DateTime(DateTime.Now.Year - 3, 1, 1), Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue);
                    Assert.Equal(2, Field<DevExpress.XtraTab.XtraTabControl>(okno, "xtraTabControl1").TabPages.Count);
                    // The ?? lets a null data source count as empty, so the list passes whether it
                    // was never bound or bound to an empty list.
                    Assert.Empty((System.Collections.IList)Field<GridControl>(okno, "Lista1979").DataSource ?? new object[0]);
                    okno.Close();
                }
                using (var okno = new Raporty_PrzyjetePojazdy())
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.Equal(3, Field<DevExpress.XtraTab.XtraTabControl>(okno, "xtraTabControl1").TabPages.Count);
                    okno.Close();
                }
                using (var okno = new Raporty_PDPPozycjeOdpady())
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.Equal(0, Field<GridView>(okno, "WidokListy").RowCount);
                    okno.Close();
                }
            });
        }

        /// <summary>
        /// DodajBrakujace adds only the names the catalogue lacks. Of the four names given, 2 are
        /// added: the padded lower-case repeat and the empty string are skipped. A kind added in
        /// the editor shows in the catalogue, and a loaded kind can be deleted by its id.
        /// </summary>
        [Fact]
        public void PartKindsAreAddedOnceFromAnotherBaseEditedAndDeletedAsTheCatalogueDoes()
        {
            NowaDomyslnaBaza();
            Assert.Equal(2, Importuj_WybranaBaza_Okno.DodajBrakujace(new[] { "Silnik", "Drzwi", " silnik ", "" }));
            Func<string[]> nazwy = () => RodzajCzesci.GenerujListe(new DevExpress.Xpo.Session()).Select(r => r.Nazwa).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { "Drzwi", "Silnik" }, nazwy());
            OnSta(() =>
            {
                using (var okno = new KatalogRodzajowCzesci_Edycja())
                {
                    okno.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "Nazwa").Text = "Zderzak";
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
                using (var katalog = new KatalogRodzajowCzesci_Okno())
                {
                    katalog.Show();
                    Application.DoEvents();
                    // Three rows: the two imported kinds plus the one saved through the editor.
                    Assert.Equal(3, Field<GridView>(katalog, "WidokListy").RowCount);
                    katalog.Close();
                }
            });
            int id = RodzajCzesci.GenerujListe(new DevExpress.Xpo.Session()).Single(r => r.Nazwa == "Drzwi").id;
            var wzor = new RodzajCzesci(Slowniki_DataContext.Instancja.UnitOfWork());
            // Zaladuj reads the kind by its id into a fresh object from the dictionary context's
            // unit of work, and Usun deletes it, which leaves the other two kinds.
            wzor.Zaladuj(id);
            Assert.Equal("Drzwi", wzor.Nazwa);
            wzor.Usun();
            Assert.Equal(new[] { "Silnik", "Zderzak" }, nazwy());
        }

        /// <summary>
        /// Three data rows are imported and all are counted. The repeated make, model, name and
        /// year updates the first vehicle, so its mass goes from 840,5 to 860 and the catalogue
        /// holds two vehicles. An unknown column does not stop the import.
        /// </summary>
        [Fact]
        public void VehicleCatalogueImportsByHeaderUpdatesRepeatsAndHandsTheChosenVehicleBack()
        {
            NowaDomyslnaBaza();
            using (var uow = Slowniki_DataContext.Instancja.UnitOfWork())
            {
                // Columns are matched by their header names, so the Nazwa column reaches the
                // vehicle as its type, as the chosen vehicle's Typ "1.6" shows below.
                Assert.Equal(3, xImporter.ImportujTekst("Marka;Model;Nazwa;RokProdukcji;Masa;Nieznana\nFiat;Panda;1.1;2004;840,5;x\nOpel;Astra;1.6;2010;1200;y\nFiat;Panda;1.1;2004;860;z\n", uow));
                uow.CommitChanges();
            }
            var katalog = new DevExpress.Xpo.XPCollection<Pojazd>(new DevExpress.Xpo.Session());
            Assert.Equal(2, katalog.Count);
            Assert.Equal(860m, katalog.Single(p => p.Marka == "Fiat").Masa);
            OnSta(() =>
            {
                using (var okno = new KatalogPojazdow_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var widok = Field<GridView>(okno, "WidokListy");
                    Assert.Equal(2, widok.RowCount);
                    // Row order is not assumed; the row is found by make, and Single fails if no
                    // row or more than one row is an Opel.
                    widok.FocusedRowHandle = Enumerable.Range(0, 2).Single(i => ((Pojazd)widok.GetRow(i)).Marka == "Opel");
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal("Astra", okno.WybranyPojazd.Model);
                    Assert.Equal("1.6", okno.WybranyPojazd.Typ);
                    Assert.Equal(2010, okno.WybranyPojazd.RokProdukcji);
                }
            });
        }

        /// <summary>
        /// Names added to the sale-names list are kept once: the lower-case copy with a trailing
        /// space adds nothing. A sale of 2 pieces at 150.5 net is listed with a value of 2 × 150.5
        /// = 301.
        /// </summary>
        [Fact]
        public void PartSaleIsWrittenWithItsValueAndListedAndPartNamesAreKeptOnce()
        {
            NowaDomyslnaBaza();
            OnSta(() =>
            {
                using (var nazwy = new CzesciSprzedazyNazwy_Lista())
                {
                    nazwy.Show();
                    foreach (var n in new[] { "Drzwi", "drzwi ", "Maska" })
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(nazwy, "Nazwa").Text = n;
                        Field<DevExpress.XtraEditors.SimpleButton>(nazwy, "PrzyciskDodaj").PerformClick();
                    }
                    Assert.Equal(2, Field<GridView>(nazwy, "WidokListy").RowCount);
                }
                // A null argument opens the editor for a new sale.
                using (var okno = new SprzedazCzesci_Edycja(null))
                {
                    okno.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "CzescNazwa").Text = "Drzwi";
                    Field<DevExpress.XtraEditors.SpinEdit>(okno, "CzescIloscSztuk").EditValue = 2;
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "CzescCenaNetto").EditValue = 150.5m;
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
                using (var lista = new SprzedazCzesci_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    var sprzedaz = (SprzedazCzesci)Field<GridView>(lista, "WidokListy").GetRow(0);
                    // The listed value is the quantity times the net price: 2 × 150.5 = 301.
                    Assert.Equal(301m, sprzedaz.WartoscNetto);
                    Assert.Equal("Sprzedaż na części", sprzedaz.FormaSprzedazy_Opis);
                    lista.Close();
                }
            });
        }

        /// <summary>
        /// With no licence key, the About window shows the current version at the start of its
        /// version label, "Wersja DEMO" as the number and no company label. Its close button hides
        /// the window.
        /// </summary>
        [Fact]
        public void AboutWindowShowsTheVersionAndTheDemoWithoutAKeyAndZamknijClosesIt()
        {
            OnSta(() =>
            {
                using (var okno = new OknoInformacje())
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.StartsWith(Allemex.Dodatki.Moduly.AktualnaWersja, Field<DevExpress.XtraEditors.LabelControl>(okno, "Etykieta_Wersja").Text);
                    Assert.Equal("Wersja DEMO", Field<DevExpress.XtraEditors.LabelControl>(okno, "numer").Text);
                    Assert.False(Field<DevExpress.XtraEditors.LabelControl>(okno, "firma").Visible);
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskZamknij").PerformClick();
                    Assert.False(okno.Visible);
                }
            });
        }

        /// <summary>
        /// Every item of the toolbar manager must have a non-empty caption. Disposing the list is
        /// enough; it is never shown.
        /// </summary>
        [Fact]
        public void PurchasedAuctionsListNamesEveryItemOfItsToolbar()
        {
            OnSta(() =>
            {
                using (var lista = new Allemex.DemontazPojazdow.Allegro.Aukcja_Formularz_Lista())
                    Assert.All(Field<DevExpress.XtraBars.BarManager>(lista, "PaskiNarzedzi").Items.Cast<DevExpress.XtraBars.BarItem>(), i => Assert.False(string.IsNullOrEmpty(i.Caption)));
            });
        }

        /// <summary>
        /// Informacje reads the key's own fields: an expiry never set reads as an empty string, and
        /// a set expiry reads back as it was stored.
        /// </summary>
        [Fact]
        public void LicenceDetailsReadTheKeysOwnFieldsAndAnUnsetExpiryReadsEmpty()
        {
            var klucz = new Allemex.KluczLicencyjny.KluczLicencyjny("n", "h", "plik.xml") { NumerSeryjny = "12-34", NazwaFirmy = "Firma" };
            Assert.Equal("", klucz.Informacje[TypInformacji.WazneDo]);
            Assert.Equal("12-34", klucz.Informacje[TypInformacji.Numer]);
            klucz.DataWygasniecia = "2030-01-31";
            Assert.Equal("2030-01-31", klucz.Informacje[TypInformacji.WazneDo]);
            Assert.Equal("Firma", klucz.Informacje[TypInformacji.Firma]);
        }

        /// <summary>
        /// GenerujParametry sends only parameters the sale form can take, in their order. 1500 ml
        /// reaches a litre field as 1. The value 12, outside its field's 1–10 range, is left out.
        /// The chosen text "Używany" becomes option id 2, found by matching the option values.
        /// </summary>
        [Fact]
        public void ListingParametersReachTheFormInTheUnitsAndRangesItsFieldsTake()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            var warstwa = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var uow = new DevExpress.Xpo.UnitOfWork(warstwa))
            {
                var aukcja = new Allemex.Allegro.Model.Aukcja(uow);
                aukcja.Pozycje.Add(new Allemex.Allegro.Model.Aukcja_Pozycja(uow) { RodzajParametru = 10177, Jednostka = (int)Allemex.Allegro.Model.Parametr_Jednostka.ml, LiczbaCalkowita = 1500 });
                aukcja.Pozycje.Add(new Allemex.Allegro.Model.Aukcja_Pozycja(uow) { RodzajParametru = 5, LiczbaCalkowita = 12 });
                aukcja.Pozycje.Add(new Allemex.Allegro.Model.Aukcja_Pozycja(uow)
                {
                    RodzajParametru = 7, Wartosc = "Używany",
                    SellFormFieldValue = new[] { new Allemex.Allegro.pl.allegro.webapi.SellFormFieldValueType { sellFormOptId = 1, sellFormOptValue = "Nowy" }, new Allemex.Allegro.pl.allegro.webapi.SellFormFieldValueType { sellFormOptId = 2, sellFormOptValue = "Używany" } }
                });
                // The sale form describes each field: the litre unit for 10177, an integer range
                // for 5, and single choice for 7. The conversions asserted below depend on these
                // descriptions.
                aukcja.parametry = new[]
                {
                    new Allemex.Allegro.pl.allegro.webapi.SellFormType { sellFormFieldId = 10177, sellFormType = (int)Allemex.Allegro.pl.allegro.webapi.WebApiFieldType.INTEGER, sellFormUnit = "literów" },
                    new Allemex.Allegro.pl.allegro.webapi.SellFormType { sellFormFieldId = 5, sellFormType = (int)Allemex.Allegro.pl.allegro.webapi.WebApiFieldType.INTEGER, sellFormIntegerValueRange = new Allemex.Allegro.pl.allegro.webapi.RangeIntValueStruct { sellFormValueRangeFrom = 1, sellFormValueRangeTo = 10 } },
                    new Allemex.Allegro.pl.allegro.webapi.SellFormType { sellFormFieldId = 7, sellFormType = (int)Allemex.Allegro.pl.allegro.webapi.WebApiFieldType.SINGLE_CHOICE },
                };
                var wartosci = aukcja.GenerujParametry();
                Assert.Equal(new[] { 10177, 7 }, wartosci.Select(w => w.sellFormFieldId).ToArray());
                Assert.Equal(1, wartosci[0].sellFormIntegerValue);
                Assert.Equal(2, wartosci[1].sellFormSingleValueId);
            }
        }

        /// <summary>
        /// ZapiszKontrahenta creates a contractor from the invoice fields and takes the buyer's
        /// email. The form is committed first, and the contractor is read back after the unit of
        /// work is disposed without another commit, so ZapiszKontrahenta must store it itself.
        /// </summary>
        [Fact]
        public void PurchaseFormSavesItsBuyerAsAContractorFromTheInvoiceData()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            var warstwa = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var uow = new DevExpress.Xpo.UnitOfWork(warstwa))
            {
                var formularz = new Allemex.Allegro.Aukcja_Formularz(uow) { Kupujacy_Imie = "Jan", Kupujacy_Nazwisko = "Nowak", Kupujacy_AdresEmail = "jan@example.com", Faktura = true, Faktura_NazwaFirmy = "Auto Nowak", Faktura_NIP = "5260001122", Faktura_Miasto = "Radom" };
                uow.CommitChanges();
                formularz.ZapiszKontrahenta();
            }
            var sesja = new DevExpress.Xpo.Session(warstwa);
            var zapisany = new DevExpress.Xpo.XPCollection<Allemex.Allegro.Aukcja_Formularz>(sesja).Single();
            Assert.Equal("Auto Nowak", zapisany.Kontrahent.Nazwa);
            Assert.Equal("5260001122", zapisany.Kontrahent.NIP);
            Assert.Equal("Radom", zapisany.Kontrahent.Miasto);
            Assert.Equal("jan@example.com", zapisany.Kontrahent.AdresEmail);
        }

        /// <summary>
        /// The warehouse list must show both warehouses with the default column visible. The
        /// default button on the focused warehouse must leave it as the only default.
        /// </summary>
        [Fact]
        public void VehicleWarehouseListShowsTheWarehousesAndMakesTheFocusedOneTheOnlyDefault()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            // The default session is a unit of work here, on the same layer the seed and the
            // read-back use.
            DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer);
            using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                new Allemex.Odpady.DemontazPojazdow.MagazynPojazdow(uow) { Nazwa = "Plac A", Domyslny = true };
                new Allemex.Odpady.DemontazPojazdow.MagazynPojazdow(uow) { Nazwa = "Plac B" };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var lista = new Allemex.DemontazPojazdow.ListaMagazynowPojazdow_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    var widok = Field<GridView>(lista, "WidokListy");
                    Assert.Equal(2, widok.RowCount);
                    Assert.True(widok.Columns.ColumnByFieldName("Domyslny").Visible);
                    widok.FocusedRowHandle = Enumerable.Range(0, 2).Single(i => ((Allemex.Odpady.DemontazPojazdow.MagazynPojazdow)widok.GetRow(i)).Nazwa == "Plac B");
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Domyslny").PerformClick();
                }
            });
            var sesja = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
            var domyslne = new DevExpress.Xpo.XPCollection<Allemex.Odpady.DemontazPojazdow.MagazynPojazdow>(sesja).Where(m => m.Domyslny).Select(m => m.Nazwa);
            // Only Plac B stays default, so setting a new default cleared the flag on Plac A.
            Assert.Equal(new[] { "Plac B" }, domyslne.ToArray());
        }

        /// <summary>
        /// Adding a warehouse opens an editor titled "Nowy" with a property grid. The timer fills
        /// the name, checks that the OK button lies inside the window's client area and clicks it,
        /// and the warehouse must then be stored.
        /// </summary>
        [Fact]
        public void VehicleWarehouseIsAddedThroughItsEditorWhoseOkLiesInsideTheWindow()
        {
            NowaDomyslnaBaza();
            OnSta(() =>
            {
                using (var lista = new Allemex.DemontazPojazdow.ListaMagazynowPojazdow_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    // A WinForms timer ticks inside the editor's modal loop. It stops itself once
                    // the window is found, so OK is clicked only once.
                    var zegar = new Timer { Interval = 50 };
                    zegar.Tick += (s, e) =>
                    {
                        var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Nowy");
                        if (okno == null) return;
                        zegar.Stop();
                        ((Allemex.Odpady.DemontazPojazdow.MagazynPojazdow)All(okno).OfType<PropertyGrid>().Single().SelectedObject).Nazwa = "Plac A";
                        var ok = All(okno).OfType<Button>().Single(b => b.Text == "OK");
                        // The button's rectangle is converted to screen coordinates and back into
                        // the window's client coordinates, so any offset of nested panels is taken
                        // into account.
                        Assert.True(okno.ClientRectangle.Contains(okno.RectangleToClient(ok.RectangleToScreen(ok.ClientRectangle))), "OK lies outside the window");
                        ok.PerformClick();
                    };
                    zegar.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                    zegar.Dispose();
                }
            });
            var sesja = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
            Assert.Equal("Plac A", new DevExpress.Xpo.XPCollection<Allemex.Odpady.DemontazPojazdow.MagazynPojazdow>(sesja).Single().Nazwa);
        }

        /// <summary>
        /// Refresh sets each form's status from its flags: the sent one shows the finished status
        /// and the fulfilled one gets status 4. The flag button marks only the selected form with
        /// the flag colour and leaves the other at 0.
        /// </summary>
        [Fact]
        public void AuctionPurchaseListRefreshSetsEachFormsStatusAndFlagsTheSelectedForm()
        {
            NowaDomyslnaBaza();
            using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                new Allemex.Allegro.Aukcja_Formularz(uow) { Oferta_Tytul = "Lampa", Wyslane = true };
                new Allemex.Allegro.Aukcja_Formularz(uow) { Oferta_Tytul = "Zderzak", Zrealizowane = true };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var lista = new Allemex.DemontazPojazdow.Allegro.Aukcja_Formularz_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Odswiez").PerformClick();
                    var widok = Field<GridView>(lista, "WidokListy");
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((Allemex.Allegro.Aukcja_Formularz)widok.GetRow(i)).Oferta_Tytul == "Lampa");
                    // The row is focused and also selected, because the flag is put on selected
                    // rows.
                    widok.SelectRow(widok.FocusedRowHandle);
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_UstawFlage").PerformClick();
                }
            });
            var sesja = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
            var formularze = new DevExpress.Xpo.XPCollection<Allemex.Allegro.Aukcja_Formularz>(sesja).ToDictionary(f => f.Oferta_Tytul);
            Assert.Equal(Allemex.Allegro.Aukcja_Formularz.StatusFormularza_Zakonczony, formularze["Lampa"].Status_Opis);
            Assert.Equal(4, formularze["Zderzak"].Status);
            Assert.Equal(Allemex.DemontazPojazdow.Allegro.PozycjeSlownikow.xKolorFlagaFormularzaAllegro.ToArgb(), formularze["Lampa"].Flaga);
            Assert.Equal(0, formularze["Zderzak"].Flaga);
        }

        /// <summary>
        /// Editing a form from the list shows status 3 as its invoiced description. The note typed
        /// in the editor is stored and the status stays 3.
        /// </summary>
        [Fact]
        public void AuctionPurchaseFormEditedFromTheListIsStoredWithTheStatusItShows()
        {
            NowaDomyslnaBaza();
            using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                new Allemex.Allegro.Aukcja_Formularz(uow) { Oferta_Tytul = "Lampa", Status = 3 };
                uow.CommitChanges();
            }
            string status = null;
            OnSta(() =>
            {
                using (var lista = new Allemex.DemontazPojazdow.Allegro.Aukcja_Formularz_Lista())
                using (KontenerOknoTests.Gdy<Allemex.DemontazPojazdow.Allegro.Aukcja_Formularz_Okno>(okno =>
                {
                    status = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbStatus").Text;
                    var notatka = Field<DevExpress.XtraEditors.MemoEdit>(okno, "Notatka");
                    // The memo is focused before typing and OK is focused before the click. Focus
                    // leaves the memo the way a real click would, so the note's edit is finished
                    // before OK runs.
                    notatka.Focus();
                    notatka.Text = "Zapłacono";
                    var ok = Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK");
                    ok.Focus();
                    ok.PerformClick();
                }))
                {
                    lista.Show();
                    Application.DoEvents();
                    Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Modyfikuj").PerformClick();
                }
            });
            var zapisany = new DevExpress.Xpo.XPCollection<Allemex.Allegro.Aukcja_Formularz>(new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer)).Single();
            Assert.Equal(Allemex.Allegro.Aukcja_Formularz.StatusFormularza_Zafakturowany, status);
            Assert.Equal("Zapłacono", zapisany.Notatka);
            Assert.Equal(3, zapisany.Status);
        }

        /// <summary>
        /// A stored received vehicle must appear as the list's one row, with its waste code and net
        /// value in the matching columns.
        /// </summary>
        [Fact]
        public void ReceivedVehiclesListShowsTheStoredVehiclesWithTheirRemainingValue()
        {
            NowaDomyslnaBaza();
            using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                new Allemex.DemontazPojazdow.xMagazynSamochodow(uow) { Kategoria = "M1", KodOdpadu = "16 01 04*", WartoscNetto = 1200m };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var lista = new Allemex.DemontazPojazdow.ListaPrzyjetychPojazdow_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    var widok = Field<GridView>(lista, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("16 01 04*", widok.GetRowCellValue(0, widok.Columns.ColumnByFieldName("KodOdpadu")));
                    Assert.Equal(1200m, widok.GetRowCellValue(0, widok.Columns.ColumnByFieldName("WartoscNetto")));
                }
            });
        }

        /// <summary>
        /// Posting a parts opening balance with one line of three pieces must create a single stock
        /// row with quantity 3, the balance's series and the line's part.
        /// </summary>
        [Fact]
        public void PartsOpeningBalancePostsEachLineIntoTheWarehouseStockOnce()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            var warstwa = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            using (var uow = new DevExpress.Xpo.UnitOfWork(warstwa))
            {
                var magazyn = new Allemex.DemontazPojazdow.MagazynCzesci(uow) { Nazwa = "Części" };
                var seria = new Allemex.DemontazPojazdow.BO_Czesci_SeriaNumeracji(uow) { Seria = "BO" };
                var bo = new Allemex.DemontazPojazdow.BO_Czesci(uow) { Magazyn = magazyn, Seria = seria };
                bo.Pozycje.Add(new Allemex.DemontazPojazdow.BO_Czesci_Pozycja(uow) { NazwaCzesci = "Lampa", KodKreskowy = "000000001", IloscSztuk = 3 });
                uow.CommitChanges();
                // ZapiszMagazyn is given an empty removal list, so there are no removals and the
                // new line alone is posted; it must report true.
                bo.DoUsuniecia = new System.Collections.Generic.List<int>();
                Assert.True(bo.ZapiszMagazyn(uow));
                uow.CommitChanges();
            }
            var stan = new DevExpress.Xpo.XPCollection<Allemex.DemontazPojazdow.MagazynPojazdy_Stan>(new DevExpress.Xpo.Session(warstwa)).Single();
            Assert.Equal(3m, stan.Ilosc);
            Assert.Equal("BO", stan.Seria);
            Assert.Equal("Lampa", stan.CzescPozycjaPojazdu.NazwaCzesci);
        }

        /// <summary>
        /// The parts catalogue opened for one make lists that make's parts that are not marked
        /// deleted, including a part just added through the editor. Printing uses the focused part.
        /// The selected-labels preview contains only that part's label, and OK hands the part back.
        /// </summary>
        [Fact]
        public void PartsCatalogueListsTheGivenMakesPartsAddsOnePrintsItsLabelAndHandsTheChosenPartBack()
        {
            NowaDomyslnaBaza();
            using (var uow = Slowniki_DataContext.Instancja.UnitOfWork())
            {
                new DefinicjaCzesci(uow) { NazwaCzesci = "Drzwi", Marka = "Fiat", Model = "Panda", KodKreskowy = "590001" };
                new DefinicjaCzesci(uow) { NazwaCzesci = "Drzwi", Marka = "Opel", Model = "Astra" };
                // A deleted part of the same make that must not be listed, and an Opel part that
                // the Fiat filter must leave out.
                new DefinicjaCzesci(uow) { NazwaCzesci = "Lusterko", Marka = "Fiat", Model = "Panda", Usuniete = true };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var edycja = new KatalogCzesci_Edycja { xModel = "Zderzak", xMarka = "Fiat", xTyp = "Panda" })
                {
                    edycja.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraEditors.SimpleButton>(edycja, "PrzyciskOK").PerformClick();
                    Assert.Equal(DialogResult.OK, edycja.DialogResult);
                }
                using (var okno = new KatalogCzesci_Okno { xModel = new DefinicjaCzesci { Marka = "Fiat" } })
                {
                    okno.Show();
                    Application.DoEvents();
                    var widok = Field<GridView>(okno, "WidokListy");
                    Assert.Equal(new[] { "Drzwi", "Zderzak" }, Enumerable.Range(0, widok.RowCount).Select(i => ((DefinicjaCzesci)widok.GetRow(i)).NazwaCzesci).OrderBy(n => n));
                    widok.FocusedRowHandle = Enumerable.Range(0, 2).Single(i => ((DefinicjaCzesci)widok.GetRow(i)).NazwaCzesci == "Drzwi");
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskDrukuj").PerformClick();
                    // The label template's part is the focused Panda doors, and its printed text
                    // holds that part's barcode.
                    var etykieta = Uzytkownik_Nastawy.Instancja.DodrukaKatalogiCzesci_Etykiety.DomyslnyWzor;
                    Assert.Equal("Panda", etykieta.Czesc.Model);
                    Assert.Contains("590001", etykieta.PrintingSystem.Document.GetText());
                    // The labels of the chosen part: the focused one's alone.
                    string etykiety = null;
                    // Gdy handles the preview window when it opens: it takes the report text from
                    // the viewer's document source and closes the preview so the menu click
                    // returns.
                    using (KontenerOknoTests.Gdy<DodrukaKatalogiCzesci_Etykiety_Podglad>(podglad => { etykiety = ((DevExpress.XtraReports.UI.XtraReport)Field<DevExpress.XtraPrinting.Preview.DocumentViewer>(podglad, "Podglad").DocumentSource).PrintingSystem.Document.GetText(); podglad.Close(); }))
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuDrukujEtykiety_Wybrane").PerformClick();
                    Assert.Contains("590001", etykiety);
                    Assert.DoesNotContain("Zderzak", etykiety);
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal("Drzwi", okno.xModel.NazwaCzesci);
                    Assert.Equal("Fiat", okno.xModel.Marka);
                }
            });
        }

        /// <summary>
        /// Deleting asks a question first. On the first pass the timer answers Cancel and the part
        /// stays; on the second it answers OK and the part goes, in the grid and in the store.
        /// </summary>
        [Fact]
        public void PartsCatalogueDeletesTheFocusedPartOnlyWhenTheQuestionIsConfirmed()
        {
            NowaDomyslnaBaza();
            using (var uow = Slowniki_DataContext.Instancja.UnitOfWork())
            {
                new DefinicjaCzesci(uow) { NazwaCzesci = "Drzwi", Marka = "Fiat" };
                new DefinicjaCzesci(uow) { NazwaCzesci = "Zderzak", Marka = "Fiat" };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var okno = new KatalogCzesci_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var widok = Field<GridView>(okno, "WidokListy");
                    foreach (var odpowiedz in new[] { DialogResult.Cancel, DialogResult.OK })
                    {
                        // The row is looked up again on each pass, so the focus lands on the same
                        // part even if row handles changed.
                        widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((DefinicjaCzesci)widok.GetRow(i)).NazwaCzesci == "Zderzak");
                        var zegar = new Timer { Interval = 100 };
                        // Setting DialogResult on the visible question form closes its modal loop
                        // with that answer. The timer keeps ticking until the click returns and
                        // the timer is disposed.
                        zegar.Tick += (s, e) => { var pytanie = Application.OpenForms.OfType<SzablonObjasnienie>().FirstOrDefault(f => f.Visible); if (pytanie != null) pytanie.DialogResult = odpowiedz; };
                        zegar.Start();
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskUsun").PerformClick();
                        zegar.Dispose();
                    }
                    Assert.Equal(new[] { "Drzwi" }, Enumerable.Range(0, widok.RowCount).Select(i => ((DefinicjaCzesci)widok.GetRow(i)).NazwaCzesci));
                }
            });
            Assert.Equal(new[] { "Drzwi" }, new DevExpress.Xpo.XPCollection<DefinicjaCzesci>(new DevExpress.Xpo.Session()).Select(c => c.NazwaCzesci));
        }

        /// <summary>
        /// Importing from the names catalogue adds a part only for names the parts catalogue lacks.
        /// Drzwi stays once and Lusterko lewe is added, in the grid and in the store.
        /// </summary>
        [Fact]
        public void PartsCatalogueImportsTheNamesOfTheNamesCatalogueItLacks()
        {
            NowaDomyslnaBaza();
            using (var uow = Slowniki_DataContext.Instancja.UnitOfWork())
            {
                new DefinicjaCzesci(uow) { NazwaCzesci = "Drzwi", Marka = "Fiat" };
                new NazwaCzesci(uow) { Nazwa = "Drzwi" };
                new NazwaCzesci(uow) { Nazwa = "Lusterko lewe" };
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var okno = new KatalogCzesci_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    // Gdy closes the Importuj_WybranaBaza window when it appears. Obsluz raises
                    // the menu handler by its name, and the import of missing names must then go
                    // ahead.
                    using (KontenerOknoTests.Gdy<Form>(wybrana => wybrana.Close(), "Importuj_WybranaBaza"))
                        KontenerOknoTests.Obsluz(okno, "MenuImportuj_KatalogNazw_ItemClick");
                    var widok = Field<GridView>(okno, "WidokListy");
                    Assert.Equal(new[] { "Drzwi", "Lusterko lewe" }, Enumerable.Range(0, widok.RowCount).Select(i => ((DefinicjaCzesci)widok.GetRow(i)).NazwaCzesci).OrderBy(n => n));
                }
            });
            Assert.Equal(new[] { "Drzwi", "Lusterko lewe" }, new DevExpress.Xpo.XPCollection<DefinicjaCzesci>(new DevExpress.Xpo.Session()).Select(c => c.NazwaCzesci).OrderBy(n => n));
        }

        /// <summary>
        /// The location picker shows only the given warehouse as its root. Its leaf under the rack
        /// maps back to the storey record the test asserts, and the choice returns the storey type
        /// with that record's id.
        /// </summary>
        [Fact]
        public void LocationPickerShowsTheWarehousesRacksFromTheirTopStoreyRecordAndReturnsTheChosenPlace()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            var magazyn = new MagazynCzesci(uow) { Nazwa = "Hala", MaksymalnaIloscKondygnacji = 2 };
            var inny = new MagazynCzesci(uow) { Nazwa = "Plac", MaksymalnaIloscKondygnacji = 2 };
            // The rack A record on storey 2 is the one whose Id the picker must return. The
            // storey-1 record of the same rack and rack B in the other warehouse give the picker
            // other rows to leave out of that choice.
            var regal = new Allemex.Odpady.DemontazPojazdow.MagazynCzesci_Polka(uow) { Magazyn = magazyn, Nazwa = "A", Segment = 1, Kondygnacja = 2, Glebokosc = 2, Wysokosc = 1, Szerokosc = 2 };
            new Allemex.Odpady.DemontazPojazdow.MagazynCzesci_Polka(uow) { Magazyn = magazyn, Nazwa = "A", Segment = 1, Kondygnacja = 1, Glebokosc = 2 };
            new Allemex.Odpady.DemontazPojazdow.MagazynCzesci_Polka(uow) { Magazyn = inny, Nazwa = "B", Segment = 1, Kondygnacja = 2, Glebokosc = 1 };
            uow.CommitChanges();
            OnSta(() =>
            {
                using (var okno = new MagazynCzesci_WyborLokalizacji { Magazyn = magazyn, xModel = new MagazynCzesci_Lokalizacja_ViewModel { Sesja = uow } })
                {
                    okno.Show();
                    Application.DoEvents();
                    var drzewo = Field<DevExpress.XtraTreeList.TreeList>(okno, "DrzewoLokalizacji");
                    // Single proves the other warehouse is not shown; its rack B stays out of the
                    // tree.
                    var korzen = drzewo.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single();
                    Assert.Equal(2, korzen.Nodes.Count);
                    var miejsce = korzen.Nodes[1].Nodes[0].Nodes[1];
                    // No children under the chosen node means a place at the bottom of the tree
                    // was picked.
                    Assert.Equal(0, miejsce.Nodes.Count);
                    drzewo.FocusedNode = miejsce;
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(MagazynCzesci_Lokalizacja_ViewModel.TypLokalizacji.Kondygnacja, okno.xModel.Typ);
                    Assert.Equal(regal.Id, okno.xModel.Identyfikator);
                }
            });
        }

        /// <summary>
        /// The issued-parts report for a month lists only the warehouse issues dated within it. The
        /// printout carries the stamp's company and branch names.
        /// </summary>
        [Fact]
        public void IssuedPartsReportListsTheWarehouseIssuesOfThePeriodAndPrintsThemUnderTheCompanyAndBranch()
        {
            NowaDomyslnaBaza();
            using (var uow = Slowniki_DataContext.Instancja.UnitOfWork())
            {
                new Allemex.Ustawienia.xPieczatka(uow) { Nazwa = "Auto-Zlom", NIP = "5260001246", LokalnyOddzial_Nazwa = "Oddzial Radom" };
                // Four issues: one during the month, one at midnight on its last day, one on the
                // next month's first day, and one inside the month marked as without warehouse.
                // Only the first two must be listed.
                foreach (var (data, bezMagazynu, czesc) in new[] { (new DateTime(2024, 3, 5, 15, 0, 0), false, "Drzwi"), (new DateTime(2024, 3, 31), false, "Lusterko"), (new DateTime(2024, 4, 1), false, "Fotel"), (new DateTime(2024, 3, 10), true, "Usluga") })
                    new xWZCzesci(uow) { DataWystawienia = data, BezMagazynu = bezMagazynu }.Pozycje.Add(new xWZCzesciPozycja(uow) { NazwaCzesci = czesc, IloscWydana = 1, CenaNetto = 50 });
                uow.CommitChanges();
            }
            OnSta(() =>
            {
                using (var okno = new Allemex.DemontazPojazdow.Raporty.Raport_WZCzesciPozycja())
                {
                    okno.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2024, 3, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2024, 3, 31);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                    var widok = Field<GridView>(okno, "WidokListy");
                    Assert.Equal(new[] { "Drzwi", "Lusterko" }, Enumerable.Range(0, widok.RowCount).Select(i => ((Allemex.Dodatki.PozycjaRaportu)widok.GetRow(i)).Nazwa));
                    string wydruk = null;
                    // The timer finds the visible preview, reads its report text and closes it,
                    // which lets the print-preview click return.
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        var podglad = Application.OpenForms.OfType<Allemex.DemontazPojazdow.Raporty.frmPodgladWydruku>().FirstOrDefault(f => f.Visible);
                        if (podglad == null) return;
                        wydruk = ((Allemex.DemontazPojazdow.Raporty.Raport_WZZestawienie)podglad.xPodgląd.DocumentSource).PrintingSystem.Document.GetText();
                        podglad.Close();
                    };
                    zegar.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuDrukuj_PodgladWydruku").PerformClick();
                    zegar.Dispose();
                    Assert.Contains("Auto-Zlom", wydruk);
                    Assert.Contains("Oddzial Radom", wydruk);
                    Assert.Contains("Lusterko", wydruk);
                    Assert.DoesNotContain("Fotel", wydruk);
                }
            });
        }

        /// <summary>
        /// Changing the focused sale's date and adding a second sale picked from the parts stock
        /// must store both dates. The new sale must get type 1 and become the part's last sale, and
        /// the part's issued count must be 1.
        /// </summary>
        [Fact]
        public void PartsSalesListAddsASaleAndChangesTheSaleDateMakingItThePartsLastSale()
        {
            OnSta(() =>
            {
                // The store is created inside OnSta, so the seeding and the window run on the same
                // thread.
                NowaDomyslnaBaza();
                var zapis = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
                var czesc = new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci(zapis) { NazwaCzesci = "Lusterko" };
                czesc.Save();
                new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie(zapis) { Czesc = czesc, DataWydania = new DateTime(2024, 1, 5) }.Save();
                Func<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie[]> sprzedaze = () =>
                    new DevExpress.Xpo.XPCollection<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie>(new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer)).OrderBy(w => w.Id).ToArray();
                using (var lista = new Allemex.Odpady.DemontazPojazdow.PZCzesci_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    // The helper starts a timer that fills the sale date in the sale window and
                    // presses OK, then clicks the given list button. The timer is disposed once
                    // the click returns.
                    Action<string, DateTime> dialog = (przycisk, data) =>
                    {
                        var zegar = new Timer { Interval = 50 };
                        zegar.Tick += (s, e) =>
                        {
                            var okno = Application.OpenForms.OfType<Allemex.Odpady.DemontazPojazdow.PZCzesci_Okno>().FirstOrDefault();
                            if (okno == null) return;
                            zegar.Stop();
                            Field<DevExpress.XtraEditors.DateEdit>(okno, "DataSprzedazy").DateTime = data;
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        };
                        zegar.Start();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, przycisk).PerformClick();
                        zegar.Dispose();
                    };

                    var widok = Field<GridView>(lista, "WidokListy");
                    widok.FocusedRowHandle = 0;
                    dialog("Przycisk_Modyfikuj", new DateTime(2024, 2, 7));
                    // Dodaj sells a part picked from the parts stock first.
                    using (KontenerOknoTests.Gdy<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Lista>(wybor => Field<DevExpress.XtraEditors.SimpleButton>(wybor, "Przycisk_OK").PerformClick()))
                        dialog("Przycisk_Dodaj", new DateTime(2024, 3, 9));
                }
                var zapisane = sprzedaze();
                // Sales are ordered by Id, so the changed existing sale comes first and the added
                // one second.
                Assert.Equal(new[] { new DateTime(2024, 2, 7), new DateTime(2024, 3, 9) }, zapisane.Select(w => w.DataWydania));
                Assert.Equal(1, zapisane[1].Typ);
                Assert.Equal(zapisane[1].Id, zapisane[1].Czesc.OstatniSprzedaz.Id);
                Assert.Equal(1, zapisane[1].Czesc.IloscWydana);
            });
        }

        /// <summary>
        /// The part history window holds its list and OK button. When the window is shown, its
        /// history query's error reaches Application.ThreadException, and the test expects a
        /// CriteriaParserException there.
        /// </summary>
        [Fact]
        public void PartHistoryWindowHoldsItsListAndItsSubSelectHistoryQueryFailsAsTheDataLayerCannotRunIt()
        {
            NowaDomyslnaBaza();
            var czesc = new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci(DevExpress.Xpo.XpoDefault.Session) { NazwaCzesci = "Lampa" };
            czesc.Save();
            OnSta(() =>
            {
                using (var okno = new MagazynCzesci_Historia { xModel = czesc })
                {
                    Assert.Contains(Field<GridControl>(okno, "Lista"), All(okno));
                    Assert.Contains(Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK"), All(okno));
                    Exception blad = null;
                    // The handler records the exception instead of showing it. It is attached only
                    // around Show and removed right after, so the handler does not stay attached
                    // after Show returns.
                    System.Threading.ThreadExceptionEventHandler zapisz = (s, e) => blad = e.Exception;
                    Application.ThreadException += zapisz;
                    okno.Show();
                    Application.ThreadException -= zapisz;
                    Assert.IsType<DevExpress.Data.Filtering.CriteriaParserException>(blad);
                }
            });
        }

        /// <summary>
        /// Scrapping books the part into one stock row, not into a warehouse record. The second
        /// ZapiszMagazyn replaces that row, so Single still finds exactly one.
        /// </summary>
        [Fact]
        public void PartScrappingBooksThePartIntoTheStockAsAStockRowNotAsAWarehouseAndReplacesItOnTheNextSave()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            var warstwa = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            var uow = new DevExpress.Xpo.UnitOfWork(warstwa);
            var czesc = new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci(uow) { NazwaCzesci = "Drzwi", KodKreskowy = "C-7", CenaNetto = 100m, CenaBrutto = 123m };
            var zlomowanie = new Allemex.Odpady.DemontazPojazdow.ZlomowanieCzesci(uow) { Numer = "ZC/1", Czesc = czesc, IloscCzesci = 2 };
            uow.CommitChanges();
            Assert.True(zlomowanie.ZapiszMagazyn());
            Assert.True(zlomowanie.ZapiszMagazyn());
            uow.CommitChanges();
            var odczyt = new DevExpress.Xpo.Session(warstwa);
            var zapis = new DevExpress.Xpo.XPCollection<Allemex.Odpady.DemontazPojazdow.MagazynCzesci_Zapis>(odczyt).Single();
            // Quantity 2 and the part's name and barcode are taken over. VAT 23 agrees with the
            // part's 100 net and 123 gross. The row points back to both the scrapping document and
            // the part.
            Assert.Equal(new object[] { 2, "Drzwi", "C-7", 23m, 14, zlomowanie.Id, czesc.Id }, new object[] { zapis.IloscNaMagazynie, zapis.Nazwa, zapis.Index, zapis.VAT, zapis.ZrodloDokumentu, zapis.ZrodloDokumentu_Id, zapis.MagazynPojazdy_Czesci.Id });
            Assert.Empty(new DevExpress.Xpo.XPCollection<Allemex.Odpady.Magazyn>(odczyt));
        }
        /// <summary>
        /// Adding to the part issue list creates a document whose variant id is XPO's type id for
        /// the vehicle warehouse. The editor opens on that same document with PLN as its currency.
        /// </summary>
        [Fact]
        public void PartIssueListAddsADocumentOfTheVehicleWarehouseAndOpensItsEditor()
        {
            NowaDomyslnaBaza();
            OnSta(() =>
            {
                using (var lista = new WZCzesci_ListaOkno())
                {
                    lista.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                    var dokument = Field<DevExpress.Xpo.XPCollection>(lista, "Dane").Cast<Allemex.Odpady.DemontazPojazdow.WZCzesci>().Single();
                    // Passing false makes GetIdForObjectType only look up the existing type id,
                    // without registering one.
                    Assert.Equal(DevExpress.Xpo.XpoDefault.Session.GetIdForObjectType(typeof(DarUnit.MagazynPojazdy), false), dokument.IdVariantu);
                    var okno = Application.OpenForms.Cast<Form>().OfType<WZCzesci_Okno>().Last();
                    Assert.Same(dokument, okno.Dokument);
                    Assert.Equal("PLN", okno.Waluta.EditValue);
                    okno.Close();
                }
            });
        }

        /// <summary>
        /// A ZPO document is saved from its editor and listed. A mass of 2500 is shown in the total
        /// as 2,5000 Mg, a thousandth with four decimals. The saved document opens again for
        /// editing.
        /// </summary>
        [Fact]
        public void ZpoListSavesANewDocumentFromItsEditorAndShowsIt()
        {
            NowaDomyslnaBaza();
            OnSta(() =>
            {
                using (var lista = new ZPO_PojazdyLista_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                    var okno = Application.OpenForms.Cast<Form>().OfType<ZPO_PojazdyDokument_Okno>().Last();
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "MasaOdpadow").EditValue = 2500m;
                    Assert.Equal("= 2,5000 [Mg]", Field<DevExpress.XtraEditors.LabelControl>(okno, "Razem").Text);
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    var widok = Field<GridView>(lista, "WidokListy");
                    Assert.Equal(1, widok.DataRowCount);
                    Assert.Equal(2500m, ((ZPO_PojazdyDokument)widok.GetRow(0)).MasaOdpadow);
                    // The saved document opens again for a change.
                    widok.FocusedRowHandle = 0;
                    // Gdy answers the MessageBox that appears on modify with OK, so the editor
                    // opens.
                    using (KontenerOknoTests.Gdy<Form>(f => f.DialogResult = DialogResult.OK, "MessageBox"))
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskModyfikuj").PerformClick();
                    var zmiana = Application.OpenForms.Cast<Form>().OfType<ZPO_PojazdyDokument_Okno>().LastOrDefault();
                    // The ?. makes a missing editor fail this assert instead of throwing a null
                    // reference.
                    Assert.Same(widok.GetRow(0), zmiana?.Dokument);
                    zmiana.Close();
                }
            });
        }
        /// <summary>
        /// Recalculating stock cost changes only unlocked issue documents: 3 units at 40 gives 120
        /// on the open one, while the locked one keeps 0.
        /// </summary>
        [Fact]
        public void PartIssueListRecalculatesTheStockCostOfUnlockedDocumentsOnly()
        {
            NowaDomyslnaBaza();
            var sesja = DevExpress.Xpo.XpoDefault.Session;
            // Builds an issue document in the vehicle warehouse, locked or not, with one issue of
            // 3 units of a product priced 40.
            Allemex.Odpady.DemontazPojazdow.WZCzesci Dokument(bool zablokowana)
            {
                var wz = new DarUnit(DarUnit.TypMagazynu.Pojazdy).MagazynPojazdy.AddNewWZCzesci();
                wz.Zablokowana = zablokowana;
                wz.Save();
                new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie(sesja)
                {
                    FkFaIdWz = wz,
                    IloscWydana_Masa = 3m,
                    FkBomIdProdukt = new Allemex.Odpady.DemontazPojazdow.xBOMMagazynu(sesja) { Nazwa = "Drzwi", Cena = 40m }
                }.Save();
                return wz;
            }
            var otwarty = Dokument(false);
            var zablokowany = Dokument(true);
            OnSta(() =>
            {
                using (var lista = new WZCzesci_ListaOkno())
                {
                    lista.Show();
                    var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                    // The timer closes any form whose type name contains MessageBox, so message
                    // boxes raised by the recalculation do not block the menu click.
                    zegar.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                    zegar.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_PrzeliczKoszt").PerformClick();
                    zegar.Dispose();
                }
            });
            Assert.Equal(120m, otwarty.KosztMagazynowy);
            Assert.Equal(0m, zablokowany.KosztMagazynowy);
        }
    }
}
