/*
 * Tests the contractor, group, branch, vehicle and PPS reception code against fresh XPO stores.
 * Most tests swap XpoDefault.Session through WithSession, and some also point XpoDefault.DataLayer
 * at the same layer; both are restored in finally blocks so one test's store never leaks into the
 * next. Windows are built and driven inside OnSta, and modal dialogs opened by a button are
 * answered from a WinForms Timer, whose ticks still arrive while the dialog's own message loop
 * holds the test inside the click. Results are read back through a new Session on the same layer,
 * so they reflect what was stored rather than objects cached in the writing session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Contractors and their groups: the records saved and found through XPO, the windows that list them.
    /// </summary>
    public class KontrahenciTests
    {
        /// <summary>Runs the body with the program's session on a fresh store.</summary>
        static void WithSession(Action<Session> body)
        {
            // The previous default session is kept so the finally block can put it back even when
            // the body throws; otherwise later tests would run on this test's store.
            var before = XpoDefault.Session;
            XpoDefault.Session = new Session(NowaWarstwa());
            try { body(XpoDefault.Session); }
            finally { XpoDefault.Session = before; }
        }

        [Fact]
        public void NewVehicleTypeWindowSavesTheTypeAndTheListShowsIt()
        {
            WithSession(sesja =>
            {
                OnSta(() =>
                {
                    using (var okno = new Slownik_RodzajSamochodu_Nowy())
                    {
                        okno.Show();
                        // DoEvents lets the shown form process its pending messages before its
                        // fields are filled.
                        Application.DoEvents();
                        Field<TextEdit>(okno, "Nazwa").Text = "Wywrotka";
                        Field<SpinEdit>(okno, "KosztFrachtu").Value = 350M;
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        // DialogResult OK is what the later store check depends on: the type is
                        // expected to be saved by the OK path.
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                    // Single fails unless exactly one vehicle type was stored.
                    var zapisany = new XPCollection<Slownik_RodzajSamochodu>(new Session(sesja.DataLayer)).Single();
                    Assert.Equal("Wywrotka", zapisany.Nazwa);
                    Assert.Equal(350M, zapisany.KosztFrachtu);
                    using (var lista = new Slownik_RodzajSamochodu_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        var siatka = Field<GridControl>(lista, "Lista");
                        Assert.Equal(1, ((DevExpress.XtraGrid.Views.Grid.GridView)siatka.MainView).RowCount);
                    }
                });
            });
        }

        [Fact]
        public void VehicleTypeAddedFromTheListShowsInIt()
        {
            WithSession(sesja => OnSta(() =>
            {
                using (var lista = new Slownik_RodzajSamochodu_Lista())
                {
                    lista.Show();
                    // The callback fills Nazwa and presses OK in the form opened by the Dodaj
                    // click; the list is then expected to show the new row without a manual
                    // refresh.
                    using (UstawieniaSystemTests.Odpowiadaj(f => { Field<TextEdit>(f, "Nazwa").Text = "Wywrotka"; Field<SimpleButton>(f, "Przycisk_OK").PerformClick(); }))
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                    Assert.Equal(1, ((DevExpress.XtraGrid.Views.Grid.GridView)Field<GridControl>(lista, "Lista").MainView).RowCount);
                }
            }));
        }

        [Fact]
        public void GroupListWindowShowsTheSavedGroups()
        {
            WithSession(sesja =>
            {
                new GrupaKontrahentow(sesja) { NazwaGrupy = "Hurt" }.Save();
                new GrupaKontrahentow(sesja) { NazwaGrupy = "Detal" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaGrupKontrahentow_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var lista = Field<GridControl>(okno, "Lista");
                        // The data source is read as a plain IEnumerable and compared through
                        // ToString, so a group must render as its name; sorting keeps the check
                        // independent of load order.
                        Assert.Equal(new[] { "Detal", "Hurt" }, ((System.Collections.IEnumerable)lista.DataSource).Cast<object>().Select(o => o.ToString()).OrderBy(n => n));
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)lista.MainView;
                        Assert.Equal(2, widok.RowCount);
                        // the name column shows the group's name
                        Assert.Equal(new[] { "Detal", "Hurt" }, Enumerable.Range(0, 2).Select(i => widok.GetRowCellDisplayText(i, Field<DevExpress.XtraGrid.Columns.GridColumn>(okno, "colNazwaGrupy"))).OrderBy(n => n));
                    }
                });
            });
        }
        [Fact]
        public void GroupComboListsGroupsFromTheSecondOnAndSelectsByKey()
        {
            WithSession(sesja =>
            {
                // Saved in this order on an empty store; the asserts below expect keys 1, 2 and 3,
                // with Hurt as key 2.
                foreach (var nazwa in new[] { "Bez grupy", "Hurt", "Detal" })
                    new GrupaKontrahentow(sesja) { NazwaGrupy = nazwa }.Save();
                OnSta(() =>
                {
                    var lista = new ComboBoxEdit();
                    // Wybierz fills the combo and selects by key: the expected items leave out the
                    // first group, Bez grupy, and key 3 selects Detal.
                    GrupaKontrahentow.Wybierz(lista, 3);
                    Assert.Equal(new[] { "Hurt", "Detal" }, lista.Properties.Items.Cast<object>().Select(o => o.ToString()));
                    Assert.Equal("Detal", lista.SelectedItem.ToString());
                    // An unknown name gives null rather than an exception.
                    Assert.Null(GrupaKontrahentow.Znajdz(sesja, "Brak"));
                    Assert.Equal(2, GrupaKontrahentow.Znajdz(sesja, "Hurt").Id);
                });
            });
        }
        [Fact]
        public void GroupEditorRejectsABlankNameAndTakesNameAndColourOnOk()
        {
            WithSession(sesja =>
            {
                OnSta(() =>
                {
                    var grupa = new GrupaKontrahentow(sesja) { NazwaGrupy = "Stara" };
                    // xModel is set before Show, and the window is expected to load the group's
                    // name into its Nazwa box.
                    using (var okno = new GrupaKontrahentowOkno { xModel = grupa })
                    {
                        okno.Show();
                        Application.DoEvents();
                        var nazwa = Field<TextEdit>(okno, "Nazwa");
                        var ok = Field<SimpleButton>(okno, "PrzyciskOK");
                        Assert.Equal("Stara", nazwa.Text);

                        // Whitespace counts as blank: OK sets the box's ErrorText and leaves
                        // DialogResult at None, so the window stays open.
                        nazwa.Text = "   ";
                        ok.PerformClick();
                        Assert.Equal("Podaj nazwę grupy", nazwa.ErrorText);
                        Assert.Equal(DialogResult.None, okno.DialogResult);

                        nazwa.Text = "Złom stalowy";
                        Field<ColorPickEdit>(okno, "cmbKolor").Color = System.Drawing.Color.FromArgb(255, 10, 20, 30);
                        ok.PerformClick();
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                    // The group was never saved, so the edits are checked on the same object that
                    // was handed to the window.
                    Assert.Equal("Złom stalowy", grupa.NazwaGrupy);
                    // Colours are compared through ToArgb because Color equality also compares
                    // whether a colour is named, and FromArgb values are never named.
                    Assert.Equal(System.Drawing.Color.FromArgb(255, 10, 20, 30).ToArgb(), grupa.Kolor.ToArgb());
                });
            });
        }
        [Fact]
        public void BranchesListActiveOnesAndTheLastBranchCannotBeDeleted()
        {
            // Only the default data layer is swapped here, not the default session; it is restored
            // in finally.
            var before = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            try
            {
                var sesja = new Session(XpoDefault.DataLayer);
                var centrala = new DefinicjaOddzialu(sesja) { Nazwa = "Centrala", Opis = "C01", Domyslny = true };
                centrala.Save();
                // With a single branch stored, CzyMoznaUsunac refuses with this message; once more
                // branches exist, the message is null.
                Assert.Equal("Przed usunieciem oddzialu musi istnieć co najmniej jeden oddział.", centrala.CzyMoznaUsunac().Komunikat);

                new DefinicjaOddzialu(sesja) { Nazwa = "Filia", Opis = "F02" }.Save();
                new DefinicjaOddzialu(sesja) { Nazwa = "Stara filia", Opis = "F03", NieAktywny = true }.Save();
                Assert.Null(centrala.CzyMoznaUsunac().Komunikat);
                // The default list leaves out the inactive Stara filia; with false, Centrala, the
                // one branch marked Domyslny, is dropped too, leaving Filia.
                Assert.Equal(new[] { "Centrala", "Filia" }, DefinicjaOddzialu.GenerujListe(sesja).Select(o => o.Nazwa).OrderBy(n => n));
                Assert.Equal(new[] { "Filia" }, DefinicjaOddzialu.GenerujListe(sesja, false).Select(o => o.Nazwa));
                // The lookup matches the Opis code F02, not the name, and an unknown code gives
                // null.
                Assert.Equal("Filia", DefinicjaOddzialu.ZnajdzOddzial(sesja, "F02").Nazwa);
                Assert.Null(DefinicjaOddzialu.ZnajdzOddzial(sesja, "X"));
            }
            finally { XpoDefault.DataLayer = before; }
        }
        [Fact]
        public void ContractorListWindowShowsTheSavedContractors()
        {
            WithSession(sesja =>
            {
                new xKontrahent(sesja) { KodKontrahenta = "K001", Nazwa = "Złomex", Miasto = "Kraków", NIP = "111" }.Save();
                new xKontrahent(sesja) { KodKontrahenta = "K002", Nazwa = "Metal-Hurt", Miasto = "Łódź", NIP = "222" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaKontrahentow_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var widok = okno.WidokListy;
                        Assert.Equal(2, widok.RowCount);
                        // Cell values are read by field name and sorted, because the grid's row
                        // order is not checked.
                        Assert.Equal(new[] { "K001", "K002" }, Enumerable.Range(0, 2).Select(i => (string)widok.GetRowCellValue(i, "KodKontrahenta")).OrderBy(k => k));
                        Assert.Contains(widok.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>(), c => c.FieldName == "Nazwa" && c.Visible);
                        okno.Close();
                    }
                });
            });
        }

        [Fact]
        public void ContractorCopyTakesItsDataAddressAndAccountsWithAFreshLock()
        {
            WithSession(sesja =>
            {
                var zrodlo = new xKontrahent(sesja) { KodKontrahenta = "K9", Nazwa = "Zbiórka", Ulica = "Leśna", NumerDomu = "7", Miasto = "Opole", KodPocztowy = "45-001", NIP = "999", Pesel = "85010112345" };
                zrodlo.Save();
                new Kontrahent_KontoBankowe(sesja) { xKontrahent = zrodlo, NumeryKont = "PL61109010140000071219812874", SWIFTBIC = "WBKPPLPP", Waluta = "PLN" }.Save();

                // The copy is made in the same session; the asserts expect name, NIP, PESEL and
                // the single bank account carried over, plus one active Blokady entry on the copy.
                var kopia = xKontrahent.KopiujDaneKontrahenta(zrodlo, sesja);
                Assert.NotSame(zrodlo, kopia);
                Assert.Equal("Zbiórka", kopia.Nazwa);
                Assert.Equal("999", kopia.NIP);
                Assert.Equal("85010112345", kopia.Pesel);
                var konto = Assert.Single(kopia.KontaBankowe);
                Assert.Equal("WBKPPLPP", konto.SWIFTBIC);
                var blokada = Assert.Single(kopia.Blokady);
                Assert.True(blokada.Aktywna);
                // The address record is found by querying on Kontrahent; its town and street are
                // expected to come from the source's Miasto and Ulica.
                var adres = new XPCollection<xKontrahent_MiejsceDzialalnosci>(kopia.Session).Single(a => a.Kontrahent == kopia);
                Assert.Equal("Opole", adres.Miejscowosc);
                Assert.Equal("Leśna", adres.Ulica);
            });
        }

        [Fact]
        public void CitiesArePairedWithPostcodesLeavingOutMalformedOnes()
        {
            WithSession(sesja =>
            {
                // Only Opole is expected back: Tarnow's postcode 33100 lacks the dash, and Łódź,
                // the other one left out, is a name that CzyZawieraPolskieZnaki reports as
                // containing Polish letters.
                new xKontrahent(sesja) { Nazwa = "A", Miasto = "Opole", KodPocztowy = "45-001" }.Save();
                new xKontrahent(sesja) { Nazwa = "B", Miasto = "Łódź", KodPocztowy = "90-001" }.Save();
                new xKontrahent(sesja) { Nazwa = "C", Miasto = "Tarnow", KodPocztowy = "33100" }.Save();
                var miasta = xKontrahent.GenerujMiasta(sesja);
                Assert.Equal(new[] { "Opole" }, miasta.Select(m => m.NazwaMiasta));
                Assert.Equal("45-001", xKontrahent.ZnajdzKodPocztowy(miasta, "Opole"));
                // The lookup is case-sensitive, and a miss gives an empty string, not null.
                Assert.Equal("", xKontrahent.ZnajdzKodPocztowy(miasta, "opole"));
                Assert.True(MenedzerString.CzyZawieraPolskieZnaki("Łódź"));
            });
        }
        [Fact]
        public void GmSswImportMakesItsSqliteFileBesideTheSourceAndItsWindowOpens()
        {
            // A unique temporary folder per run keeps repeated or parallel runs apart; it is
            // deleted recursively in finally.
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gmssw-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            try
            {
                // Given a .mdb path, the call is expected to create GMSSW.db in the same folder
                // and to return a connection string that holds that path.
                var cs = POLACZENIE_SQLITE.CreateOrOpenGmSswDb(System.IO.Path.Combine(folder, "GMSSW.mdb"));
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(folder, "GMSSW.db")));
                Assert.Contains(System.IO.Path.Combine(folder, "GMSSW.db"), cs);
            }
            finally { System.IO.Directory.Delete(folder, true); }
            // The window check runs after the folder is gone and does not depend on it.
            OnSta(() =>
            {
                using (var okno = new OknoImportGMSSW())
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.True(Field<Control>(okno, "sciezka_forum").Visible);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void ContractorAddressTextInPolishNamesThePostOfficeOnlyWhenItDiffersFromTheCity()
        {
            // A plain Kontrahent with no session is enough for the address properties.
            var k = new Allemex.Kontrahenci.Kontrahent { KodKontrahenta = "K1", Nazwa = "Firma", Ulica = "Polna", NumerLokalu = "5", KodPocztowy = "00-001", Miasto = "Wieś", Poczta = "Miasto" };
            // Poczta Miasto differs from Miasto Wieś, so the text ends with " - Poczta Miasto";
            // PelnyAdresLista separates its parts with pipes instead of breaks.
            Assert.Equal("K1 Firma<br><br>00-001 Wieś - Poczta Miasto", k.PelnyAdres);
            Assert.Equal("K1|Firma|00-001 Wieś - Poczta Miasto", k.PelnyAdresLista);
            // When Poczta equals the city, the post office suffix is dropped.
            k.Poczta = "Wieś";
            Assert.Equal("K1 Firma<br><br>00-001 Wieś", k.PelnyAdres);
        }

        [Fact]
        public void ContractorWithPeselOrIdCardButNoNipOrRegonShowsTheNumbers()
        {
            // With no NIP or REGON set, the two display properties are expected to carry the PESEL
            // and ID card numbers.
            var k = new Allemex.Kontrahenci.Kontrahent { Pesel = "85010112345", DowodOsobisty = "ABC123456" };
            Assert.Contains("PESEL: 85010112345", k.PeselNip);
            Assert.Contains("Dowód: ABC123456", k.DowodRegon);
        }

        [Fact]
        public void BranchFullAddressEndsWithItsStreetHouseAndFlatNumber()
        {
            var o = new DefinicjaOddzialu(new Session(NowaWarstwa())) { Nazwa = "Baza", NIP = "", REGON = "", KodPocztowy = "45-001", Miasto = "Opole", Ulica = "Leśna", NumerDomu = "7", NumerLokalu = "2" };
            // With NIP and REGON empty, the text starts with the name; house 7 and flat 2 are
            // joined as 7/2 after "ul. Leśna".
            Assert.Equal("Baza 45-001 Opole ul. Leśna 7/2", o.PelnyAdres);
        }

        [Fact]
        public void BranchSavedWithItsPkdCodeAndDeletedWithThem()
        {
            // One data layer is shared by three units of work, so each later one sees what an
            // earlier one committed.
            var layer = NowaWarstwa();
            using (var uow = new UnitOfWork(layer))
            {
                var o = new DefinicjaOddzialu(uow) { Nazwa = "Oddział 1" };
                o.BDO_Przypisane_Kody_PKD.Add(new Allemex.Kontrahenci.Model.DefinicjaOddzialu_PKD(uow) { KodPKD = "38.32.Z", Aktywny = true });
                o.Ustawienia.ustKod_PKD_Krajowy = "38.32.Z";
                // Zapisz is expected to store the branch, its PKD entry and the national PKD
                // setting, since the next unit of work finds all three.
                o.Zapisz();
            }
            using (var uow = new UnitOfWork(layer))
            {
                var o = uow.Query<DefinicjaOddzialu>().Single();
                // NazwaPelna is expected to equal Nazwa even though only Nazwa was set.
                Assert.Equal("Oddział 1", o.NazwaPelna);
                Assert.Equal("38.32.Z", o.Kod_PKD_Krajowy);
                Assert.Equal("38.32.Z", o.BDO_Przypisane_Kody_PKD.Single(p => p.Aktywny).KodPKD);
                // Usun runs before Delete and the commit; the third unit of work then expects no
                // PKD rows left.
                o.Usun();
                o.Delete();
                uow.CommitChanges();
            }
            using (var uow = new UnitOfWork(layer))
                Assert.Empty(uow.Query<Allemex.Kontrahenci.Model.DefinicjaOddzialu_PKD>().ToList());
        }

        [Fact]
        public void BranchPlaceOfBusinessFromBdoShowsTheBranchInItsWindowAndOkWritesTheEdits()
        {
            WithSession(sesja => OnSta(() =>
            {
                new DefinicjaOddzialu(sesja) { Nazwa = "Brzeg", NazwaPelna = "Oddział Brzeg", Miasto = "Brzeg", Ulica = "Leśna", UUID = "o-1", BDO_TokenDostepowy_DataWaznosci = DateTime.Now.AddDays(1) }.Save();
                using (var lista = new ListaOddzialowOkno())
                using (var zegar = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    lista.Show();
                    Application.DoEvents();
                    string miasto = null;
                    Allemex.Dodatki.BDO.ViewModel.MiejsceDzialalnosci_ViewModel miejsce = null;
                    // Every 50 ms the tick looks for a visible place-of-business editor; stopping
                    // the timer first makes it act only once.
                    zegar.Tick += (s, e) =>
                    {
                        var okno = Application.OpenForms.OfType<Allemex.Dodatki.BDO.GUI.MiejscaDzialalnosci.MiejsceDzialalnosci_Edycja>().FirstOrDefault(f => f.Visible);
                        if (okno == null) return;
                        zegar.Stop();
                        // The city is read before the street is edited, to check what the window
                        // loaded from the branch.
                        miasto = okno.Controls.Find("PoleMiejscowość", true).Single().Text;
                        okno.Controls.Find("PoleUlica", true).Single().Text = "Polna";
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        miejsce = okno.xModel;
                    };
                    zegar.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuImportuj_BDO").PerformClick();
                    Assert.Equal("Brzeg", miasto);
                    // The name is expected to come from NazwaPelna and the street from the edit
                    // made in the window.
                    Assert.Equal(new[] { "Oddział Brzeg", "Polna" }, new[] { miejsce.name, miejsce.street });
                }
            }));
        }

        [Fact]
        public void BranchListAddsABranchFilledFromTheTemplateWithItsOwnIdentity()
        {
            WithSession(sesja => OnSta(() =>
            {
                new DefinicjaOddzialu(sesja) { Nazwa = "Wzorzec", Miasto = "Opole", NIP = "7540001122", Wzorzec = true, NrRejestrowyBDO = "000012345", UUID = "w-1" }.Save();
                using (var lista = new ListaOddzialowOkno())
                {
                    lista.Show();
                    Application.DoEvents();
                    var zegar = new System.Windows.Forms.Timer { Interval = 50 };
                    zegar.Tick += (s, e) =>
                    {
                        // The tick waits for the branch detail window opened by PrzyciskDodaj,
                        // checks that the template's city is prefilled, renames it and presses OK.
                        var okno = Application.OpenForms.OfType<Oddzial_Szczegolowo_Okno>().FirstOrDefault();
                        if (okno == null) return;
                        zegar.Stop();
                        Assert.Equal("Opole", okno.Controls.Find("Miasto", true).Single().Text);
                        okno.Controls.Find("Nazwa", true).Single().Text = "Oddział Brzeg";
                        ((Button)okno.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                    };
                    zegar.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                    zegar.Dispose();
                }
                var zapisane = new XPCollection<DefinicjaOddzialu>(new Session(sesja.DataLayer)).ToList();
                var nowy = zapisane.Single(o => o.Nazwa == "Oddział Brzeg");
                Assert.Equal("Opole", nowy.Miasto);
                Assert.Equal("7540001122", nowy.NIP);
                // The new branch takes city and NIP from the template, but not the Wzorzec flag,
                // and gets a UUID of its own.
                Assert.False(nowy.Wzorzec);
                Assert.False(string.IsNullOrEmpty(nowy.UUID));
                Assert.NotEqual("w-1", nowy.UUID);
                // The template itself keeps its flag and name.
                Assert.Equal("Wzorzec", zapisane.Single(o => o.Wzorzec).Nazwa);
            }));
        }

        [Fact]
        public void VehicleDictionaryAddsAVehicleAndCopiesItIntoAnotherBranchsDatabase()
        {
            WithSession(sesja => OnSta(() =>
            {
                // A connection string for an MS SQL database on a server name unique to this run
                // stands for the other branch's store.
                var bazaOddzialu = MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Oddzial2");
                using (var lista = new Slownik_Samochod_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    // Clicks a list button and answers the dialog it opens, either the vehicle
                    // window or OkDialog_klasa, by filling it and pressing Przycisk_OK.
                    Action<string, Action<Form>> dialog = (przycisk, wypelnij) =>
                    {
                        var zegar = new System.Windows.Forms.Timer { Interval = 50 };
                        zegar.Tick += (s, e) =>
                        {
                            var okno = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f is Slownik_Samochod_Okno || f is OkDialog_klasa);
                            if (okno == null) return;
                            zegar.Stop();
                            wypelnij(okno);
                            ((Button)okno.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                        };
                        zegar.Start();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, przycisk).PerformClick();
                        zegar.Dispose();
                    };
                    dialog("PrzyciskDodaj", okno => okno.Controls.Find("Numer", true).Single().Text = "OP 12345");
                    // Refresh so the new vehicle is in the grid, then focus it as the row to copy.
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Odswiez").PerformClick();
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    dialog("MenuImportuj_WybranaBaza", okno => okno.Controls.Find("Baza", true).Single().Text = bazaOddzialu);
                }
                var zapisany = new XPCollection<Slownik_Samochod>(new Session(sesja.DataLayer)).Single();
                Assert.Equal("OP 12345", zapisany.Numer);
                // The branch store is opened with AutoCreateOption.DatabaseAndSchema and is
                // expected to hold one vehicle with the same number and UUID.
                var skopiowany = new XPCollection<Slownik_Samochod>(new Session(XpoDefault.GetDataLayer(bazaOddzialu, AutoCreateOption.DatabaseAndSchema))).Single();
                Assert.Equal("OP 12345", skopiowany.Numer);
                Assert.Equal(zapisany.UUID, skopiowany.UUID);
            }));
        }

        [Fact]
        public void PpsReceptionListAddsADocumentThroughTheEditorFlagsFillsSourcesAndDeletes()
        {
            var warstwa = XpoDefault.DataLayer;
            WithSession(sesja =>
            {
                // Both defaults now point at the same store for the window under test; the old
                // layer is restored in finally.
                XpoDefault.DataLayer = sesja.DataLayer;
                try
                {
                    var stary = new Allemex.Dokumenty.ZSEiE.PPS_2(sesja) { Numer = "PPS/1", DataWystawienia = new DateTime(2026, 3, 2) };
                    stary.Sprzet.Add(new Allemex.Dokumenty.ZSEiE.PPS_2_Sprzet(sesja) { KodOdpadu = "16 02 14", Ilosc = 40m });
                    stary.Zapisz();
                    OnSta(() =>
                    {
                        using (var okno = new Allemex.Dokumenty.ZSEiE.PPS_2_Lista())
                        {
                            okno.Show();
                            var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                            // Every 100 ms each tick answers any visible modal form other than the
                            // list; the timer is never stopped, so every dialog the click opens is
                            // answered, and it is disposed after the click returns.
                            void Kliknij(string przycisk, Action<Form> odpowiedz)
                            {
                                var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                                zegar.Tick += (s, e) => { var d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal && f.Visible); if (d != null) odpowiedz(d); };
                                zegar.Start();
                                Field<DevExpress.XtraBars.BarButtonItem>(okno, przycisk).PerformClick();
                                zegar.Dispose();
                            }
                            Kliknij("Przycisk_Dodaj", d =>
                            {
                                // Podglad is the document being edited; the contractor and the
                                // waste line are created in its session.
                                var nowyPps = ((Allemex.Odpady.PPS_2_Edytor)d).Podglad;
                                nowyPps.Komentarz = "nowy";
                                nowyPps.Numer = "PPS/2";
                                nowyPps.Kontrahent = new Allemex.Kontrahenci.xKontrahent(nowyPps.Session) { Nazwa = "Eko" };
                                nowyPps.Odpady.Add(new Allemex.Dokumenty.ZSEiE.PPS_2_Odpad(nowyPps.Session) { KodOdpadu = "17 04 05", Ilosc = 1m });
                                All(d).OfType<SimpleButton>().Single(b => b.Text == "OK").PerformClick();
                            });
                            Assert.Equal(2, widok.RowCount);
                            var nowy = new XPCollection<Allemex.Dokumenty.ZSEiE.PPS_2>(new Session(sesja.DataLayer)).Single(p => p.Komentarz == "nowy");
                            // Seria PPS and today's date are assigned by the add path, although
                            // the test sets neither.
                            Assert.Equal("PPS", nowy.Seria.Seria);
                            Assert.Equal(DateTime.Today, nowy.DataWystawienia);

                            // LocateByValue gives the row handle of PPS/1, so the flag and source
                            // actions apply to the old document.
                            widok.FocusedRowHandle = widok.LocateByValue("Numer", "PPS/1");
                            Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UstawFlaga").PerformClick();
                            Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia").PerformClick();
                            var zapisany = new Session(sesja.DataLayer).GetObjectByKey<Allemex.Dokumenty.ZSEiE.PPS_2>(stary.Id);
                            // Flag 1, and the equipment line's source text is filled in as "Od
                            // dostawcy".
                            Assert.Equal(1, zapisany.Flaga);
                            Assert.Equal("Od dostawcy", zapisany.Sprzet.Single().ZrodloPochodzenia_Opis);

                            widok.FocusedRowHandle = widok.LocateByValue("Numer", "PPS/1");
                            // The confirmation is answered Yes; the grid drops to one row and the
                            // record is gone from the store.
                            Kliknij("Przycisk_Usun", d => d.DialogResult = DialogResult.Yes);
                            Assert.Equal(1, widok.RowCount);
                            Assert.Null(new Session(sesja.DataLayer).GetObjectByKey<Allemex.Dokumenty.ZSEiE.PPS_2>(stary.Id));
                        }
                    });
                }
                finally { XpoDefault.DataLayer = warstwa; }
            });
        }

        [Fact]
        public void BranchWindowShowsTheBranchFindsNoMapPointAndOnOkDropsTheWeighbridgeOfABranchWithoutMunicipalWaste()
        {
            var warstwa = XpoDefault.DataLayer;
            WithSession(sesja =>
            {
                XpoDefault.DataLayer = sesja.DataLayer;
                try
                {
                    new DefinicjaOddzialu(sesja) { Nazwa = "Centrala", Ulica = "Polna", Miasto = "Gdańsk" }.Save();
                    new Allemex.Dodatki.Slowniki.Wojewodztwo(sesja) { Nazwa = "pomorskie" }.Save();
                    OnSta(() =>
                    {
                        var uow = new UnitOfWork(sesja.DataLayer);
                        // Filia lives only in this unit of work until the commit below; its
                        // weighbridge flag is on, with precision 20.
                        var filia = new DefinicjaOddzialu(uow) { Nazwa = "Filia", AdresOddzialu = "ul. Leśna 1", WagaNajazdowa = true, WagaNajazdowa_Dokladnosc = 20 };
                        using (var okno = new DefinicjaOddzialuOkno { Sesja = uow, xModel = filia })
                        {
                            okno.Show();
                            Assert.Equal("ul. Leśna 1", Field<MemoEdit>(okno, "AdresOddzialu").EditValue);
                            Assert.Equal("20", Field<CalcEdit>(okno, "WagaNajazdowa_Dokladnosc").Text);
                            // The voivodeship combo comes from the Wojewodztwo dictionary, and
                            // street suggestions include Centrala's stored street, Polna.
                            Assert.Contains("pomorskie", Field<ComboBoxEdit>(okno, "cmbWojewodztwo").Properties.Items.Cast<object>().Select(w => w.ToString()));
                            Assert.Contains("Polna", Field<TextEdit>(okno, "ulica").MaskBox.AutoCompleteCustomSource.Cast<string>());
                            Field<TextEdit>(okno, "ulica").Text = "Leśna";
                            Field<SimpleButton>(okno, "Przycisk_Geokoduj").PerformClick();
                            // Geocoding that finds no point writes "[brak danych]" into GPS_Lat.
                            Assert.Equal("[brak danych]", Field<TextEdit>(okno, "GPS_Lat").Text);
                            Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                            Assert.Equal(DialogResult.OK, okno.DialogResult);
                        }
                        // The window works on the unit of work, and the test commits it itself
                        // after the window closes.
                        uow.CommitChanges();
                        var zapisana = new XPCollection<DefinicjaOddzialu>(new Session(sesja.DataLayer)).Single(o => o.Nazwa == "Filia");
                        // After OK the weighbridge flag is off, and Filia is not made default
                        // while Centrala is already stored.
                        Assert.False(zapisana.WagaNajazdowa);
                        Assert.False(zapisana.Domyslny);
                    });
                }
                finally { XpoDefault.DataLayer = warstwa; }
            });
        }

        [Fact]
        public void TheFirstBranchSavedThroughTheBranchWindowBecomesTheDefault()
        {
            WithSession(sesja => OnSta(() =>
            {
                var uow = new UnitOfWork(sesja.DataLayer);
                using (var okno = new DefinicjaOddzialuOkno { Sesja = uow, xModel = new DefinicjaOddzialu(uow) { Nazwa = "Jedyny" } })
                {
                    okno.Show();
                    Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                }
                uow.CommitChanges();
                // With no other branch stored, the one saved through the window becomes Domyslny.
                Assert.True(new XPCollection<DefinicjaOddzialu>(new Session(sesja.DataLayer)).Single().Domyslny);
            }));
        }

        [Fact]
        public void BranchWindowAddsAPkdCodePickedFromTheBdoDictionaryOnce()
        {
            WithSession(sesja =>
            {
                new Allemex.Dodatki.BDO.Model.BDO_Slownik_PKD(sesja) { Symbol = "38.32.Z", Opis = "Odzysk surowców" }.Save();
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    var oddzial = new DefinicjaOddzialu(uow) { Nazwa = "Sortownia" };
                    using (var okno = new DefinicjaOddzialuOkno { Sesja = uow, xModel = oddzial })
                    {
                        okno.Show();
                        var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                        zegar.Tick += (s, e) =>
                        {
                            var d = Application.OpenForms.OfType<Allemex.Dodatki.BDO.GUI.Slowniki.BDO_Slownik_PKD_Lista>().FirstOrDefault(f => f.Visible);
                            if (d == null) return;
                            var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(d, "WidokListy");
                            widok.FocusedRowHandle = 0;
                            // RaiseDoubleClick is non-public on BaseView, so it is reached by
                            // reflection; invoking it twice picks the same row twice.
                            var dwuklik = typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                            dwuklik.Invoke(widok, new object[] { EventArgs.Empty });
                            dwuklik.Invoke(widok, new object[] { EventArgs.Empty });
                            d.Close();
                        };
                        zegar.Start();
                        Field<SimpleButton>(okno, "Przycisk_PKD_Dodaj").PerformClick();
                        zegar.Dispose();
                    }
                    // Only one code is expected, so picking the same dictionary entry again adds
                    // nothing.
                    Assert.Equal(new[] { "38.32.Z" }, oddzial.OddzialyPKD.Select(p => p.KodPKD));
                });
            });
        }

        [Fact]
        public void PpsReceptionListCopiesTheFocusedDocumentWithItsLinesUnderTodaysDate()
        {
            var warstwa = XpoDefault.DataLayer;
            WithSession(sesja =>
            {
                XpoDefault.DataLayer = sesja.DataLayer;
                try
                {
                    // The template has one line of 1200 at a net price of 0.5.
                    var wzor = new Allemex.Dokumenty.ZSEiE.PPS_2(sesja) { Numer = "PPS/7", DataWystawienia = new DateTime(2026, 1, 5), MiejsceOdbioru = "Plac 1", Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko" } };
                    wzor.Odpady.Add(new Allemex.Dokumenty.ZSEiE.PPS_2_Odpad(sesja) { KodOdpadu = "17 04 05", Ilosc = 1200m, CenaNetto = 0.5m });
                    wzor.Zapisz();
                    OnSta(() =>
                    {
                        using (var okno = new Allemex.Dokumenty.ZSEiE.PPS_2_Lista())
                        {
                            okno.Show();
                            var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                            zegar.Tick += (s, e) =>
                            {
                                var d = Application.OpenForms.OfType<Allemex.Odpady.PPS_2_Edytor>().FirstOrDefault(f => f.Visible);
                                // The editor opened by WystawKopie gets a new number, PPS/8,
                                // before OK.
                                if (d != null) { d.Podglad.Numer = "PPS/8"; All(d).OfType<SimpleButton>().Single(b => b.Text == "OK").PerformClick(); }
                            };
                            zegar.Start();
                            Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_WystawKopie").PerformClick();
                            zegar.Dispose();
                        }
                    });
                    // The copy is the stored document whose Id differs from the template's.
                    var kopia = new XPCollection<Allemex.Dokumenty.ZSEiE.PPS_2>(new Session(sesja.DataLayer)).Single(p => p.Id != wzor.Id);
                    Assert.Equal(DateTime.Today, kopia.DataWystawienia);
                    Assert.Equal("Plac 1", kopia.MiejsceOdbioru);
                    var linia = kopia.Odpady.Single();
                    Assert.Equal("17 04 05", linia.KodOdpadu);
                    // 1200 × 0.5 = 600, so the line's net value is expected to carry over to the
                    // copy.
                    Assert.Equal(600m, linia.WartoscNetto);
                }
                finally { XpoDefault.DataLayer = warstwa; }
            });
        }
    }
}
