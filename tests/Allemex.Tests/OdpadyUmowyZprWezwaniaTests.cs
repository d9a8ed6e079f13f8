/*
 * Tests of the waste contracts, ZPR reports, payment demands, container kinds and route dates, and
 * of the windows that list them. Tests that store data use a fresh store from NowaWarstwa, and
 * they often read it back through a second Session on the same data layer, so the assertions see
 * what reached the store. Window tests run inside OnSta, show the form, pump messages with
 * DoEvents and reach its private controls through Field. Windows that read XpoDefault.Session get
 * a fresh one swapped in, and the previous one is restored in finally so no other test sees their
 * rows.
 */
using System;
using System.Linq;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The waste part's documents and dictionaries (Odpady, files R-Z and x*): saved and found
    /// through XPO on a session of their own store.
    /// </summary>
    public class OdpadyUmowyZprWezwaniaTests
    {
        /// <summary>
        /// Each call gives a session on its own new data layer, so tests that use this helper never
        /// see each other's rows.
        /// </summary>
        static Session NowaSesja() => new Session(NowaWarstwa());

        /// <summary>
        /// Saves a contractor and one active contract numbered U/1 with a waste-code line at 120
        /// and a service line coded ABONAMENT at 300, then returns the contractor for the pricing
        /// calls.
        /// </summary>
        static xKontrahent KlientZUmowa(Session sesja)
        {
            var klient = new xKontrahent(sesja);
            klient.Save();
            var umowa = new UmowaOdbioru(sesja) { Numer = "U/1", Kontrahent = klient, Aktywna = true };
            umowa.Pozycje.Add(new UmowaOdbioru_Pozycja(sesja) { NazwaTowaru = "Opakowania z papieru", KodOdpadu = "15 01 01", CenaNetto = 120m });
            umowa.Pozycje.Add(new UmowaOdbioru_Pozycja(sesja) { NazwaTowaru = "Wywóz kontenera", KodOdpadu = "ABONAMENT", CenaNetto = 300m });
            umowa.Save();
            foreach (UmowaOdbioru_Pozycja p in umowa.Pozycje) p.Save();
            return klient;
        }

        [Fact]
        public void ContractPriceIsFoundByWasteCodeOrServiceName()
        {
            var sesja = NowaSesja();
            var klient = KlientZUmowa(sesja);
            // A second session on the same layer loads its objects from the store rather than from
            // sesja's cache, so the lookups below prove what was saved.
            var odczyt = new Session(sesja.DataLayer);
            var tenSam = odczyt.GetObjectByKey<xKontrahent>(klient.Id);
            Assert.Equal("U/1", UmowaOdbioru.ZnajdzUmowe(odczyt, tenSam).Numer);
            // Priced by waste code with an empty name: the 15 01 01 line gives 120.
            Assert.Equal(120m, UmowaOdbioru.PobierzCene(odczyt, tenSam, "", "15 01 01", "Mg"));
            // Priced by name with an empty code: KONTENERA 7m3 shares only the word kontenera, in
            // another case, with the service line Wywóz kontenera, and that line's 300 is
            // expected.
            Assert.Equal(300m, UmowaOdbioru.PobierzCene(odczyt, tenSam, "KONTENERA 7m3", "", "szt"));
        }

        [Fact]
        public void CustomerWithoutContractHasNoPriceAndNoLine()
        {
            var sesja = NowaSesja();
            // The first contractor's contract is in the store, so the nulls below show that the
            // lookup is per contractor, not that the table is empty.
            KlientZUmowa(sesja);
            var inny = new xKontrahent(sesja);
            inny.Save();
            Assert.Null(UmowaOdbioru.ZnajdzUmowe(sesja, inny));
            Assert.Equal(0m, UmowaOdbioru.PobierzCene(sesja, inny, "Opakowania", "15 01 01", "Mg"));
            // A null contractor is expected to give no line rather than an exception.
            Assert.Null(UmowaOdbioru.PobierzPozycje(sesja, null, "Opakowania", "15 01 01", "Mg"));
        }

        [Fact]
        public void LineMatchedByAPartOfItsCodeTakesTheFullCode()
        {
            var sesja = NowaSesja();
            var klient = KlientZUmowa(sesja);
            // The code passed has a trailing space; the match still lands on the 15 01 01 line,
            // and the returned line keeps its stored code without the space.
            var pozycja = UmowaOdbioru.PobierzPozycje(sesja, klient, "", "15 01 01 ", "Mg");
            Assert.Equal(120m, pozycja.CenaNetto);
            Assert.Equal("15 01 01", pozycja.KodOdpadu);
        }

        [Fact]
        public void CustomerWithAnOldInactiveContractIsPricedByTheActiveOne()
        {
            var sesja = NowaSesja();
            var klient = new xKontrahent(sesja);
            klient.Save();
            // Two contracts for one contractor: inactive U/1 at 100 and active U/2 at 120, each
            // with a line for the same code.
            foreach (var (numer, aktywna, cena) in new[] { ("U/1", false, 100m), ("U/2", true, 120m) })
            {
                var umowa = new UmowaOdbioru(sesja) { Numer = numer, Kontrahent = klient, Aktywna = aktywna };
                umowa.Pozycje.Add(new UmowaOdbioru_Pozycja(sesja) { NazwaTowaru = "Opakowania z papieru", KodOdpadu = "15 01 01", CenaNetto = cena });
                umowa.Save();
                foreach (UmowaOdbioru_Pozycja p in umowa.Pozycje) p.Save();
            }
            // The expected 120 is the active contract's price, so the inactive contract is passed
            // over even though it was saved first.
            Assert.Equal(120m, UmowaOdbioru.PobierzCene(new Session(sesja.DataLayer), klient, "", "15 01 01", "Mg"));
        }
    
        [Fact]
        public void ReportNumberComesFromItsSeriesPatternAndDate()
        {
            var sesja = NowaSesja();
            // PobierzDomyslna for kind 2 gives a series that the test then reshapes; asked again,
            // it must hand back this same object rather than make a second one.
            var seria = ZPR_SeriaNumeracji.PobierzDomyslna(sesja, 2);
            // {N} becomes the current number 7, {MM} the two-digit month 03 and {RRRR} the year
            // 2024 of the 15 March 2024 issue date, giving 7-03-2024.
            seria.Wzorzec = "{N}-{MM}-{RRRR}";
            seria.NumerAktualny = 7;
            seria.Save();
            var zpr = new ZPR(sesja) { Seria = seria, DataWystawienia = new DateTime(2024, 3, 15) };
            zpr.GenerujNumer();
            Assert.Equal("7-03-2024", zpr.Numer);
            zpr.Save();
            Assert.Same(seria, ZPR_SeriaNumeracji.PobierzDomyslna(sesja, 2));
            // CountAll gives 1 on the kind-2 series after both calls, and 0 on the series given
            // for kind 3.
            Assert.Equal(1, seria.CountAll());
            Assert.Equal(0, ZPR_SeriaNumeracji.PobierzDomyslna(sesja, 3).CountAll());
        }
    
        [Fact]
        public void ReportListWindowShowsTheSavedReports()
        {
            // ZPR_Lista reads XpoDefault.Session, so a fresh one is swapped in here and the
            // previous one restored in finally.
            var przed = XpoDefault.Session;
            XpoDefault.Session = NowaSesja();
            try
            {
                new ZPR(XpoDefault.Session) { Numer = "ZPR/1/2024", RokKalendarzowy = 2024 }.Save();
                OnSta(() =>
                {
                    using (var okno = new ZPR_Lista())
                    {
                        okno.Show();
                        // DoEvents lets the shown form finish loading before its grid is read.
                        System.Windows.Forms.Application.DoEvents();
                        var lista = Field<DevExpress.XtraGrid.GridControl>(okno, "Lista");
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)lista.MainView;
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("ZPR/1/2024", widok.GetRowCellValue(0, "Numer"));
                        Assert.Contains(All(okno), c => c is DevExpress.XtraGrid.GridControl);
                    }
                });
            }
            finally { XpoDefault.Session = przed; }
        }
    
        /// <summary>
        /// Runs body on a fresh session installed as XpoDefault.Session, which the windows under
        /// test read, and restores the previous session even when body throws.
        /// </summary>
        static void NaSesjiProgramu(Action<Session> body)
        {
            var przed = XpoDefault.Session;
            XpoDefault.Session = NowaSesja();
            try { body(XpoDefault.Session); }
            finally { XpoDefault.Session = przed; }
        }

        /// <summary>
        /// Shows the form, pumps pending messages so its load handlers run, and returns the main
        /// GridView of its private Lista grid; the cast throws if that view is of another kind.
        /// </summary>
        static DevExpress.XtraGrid.Views.Grid.GridView PokazanaLista(System.Windows.Forms.Form okno)
        {
            okno.Show();
            System.Windows.Forms.Application.DoEvents();
            return (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").MainView;
        }

        [Fact]
        public void SeriesSettingsWindowListsTheReportSeries()
        {
            NaSesjiProgramu(sesja =>
            {
                // Asking for the default kind-1 series stores one, which the settings list is
                // expected to show as its single row with SeriaZPR equal to ZPR.
                ZPR_SeriaNumeracji.PobierzDomyslna(sesja, 1);
                OnSta(() =>
                {
                    using (var okno = new ZPR_Ustawienia_Lista())
                    {
                        var widok = PokazanaLista(okno);
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("ZPR", widok.GetRowCellValue(0, "SeriaZPR"));
                        Assert.Contains(All(okno).OfType<System.Windows.Forms.ToolStrip>().SelectMany(t => Items(t.Items)), i => i.Text == "Usuń");
                    }
                });
            });
        }

        [Fact]
        public void MunicipalContractListShowsTheContracts()
        {
            NaSesjiProgramu(sesja =>
            {
                new Umowa_Komunalna(sesja) { Numer = "UK/7", Aktywna = true, Gmina = "Kórnik" }.Save();
                OnSta(() =>
                {
                    using (var okno = new Umowa_Komunalna_Lista())
                    {
                        var widok = PokazanaLista(okno);
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("UK/7", widok.GetRowCellValue(0, "Numer"));
                        Assert.Equal("Kórnik", widok.GetRowCellValue(0, "Gmina"));
                    }
                });
            });
        }
    
        [Fact]
        public void ReportWindowsOpenWithTheirGridDatesAndPrintMenu()
        {
            OnSta(() =>
            {
                // Neither report window gets a session set up here; each is checked for a DataDo
                // bar editor and a print-preview menu item.
                foreach (var okno in new System.Windows.Forms.Form[] { new Raporty_TowarDepozytowy_Okno(), new Raport_ZbieranieSprzetu_PPS() })
                    using (okno)
                    {
                        PokazanaLista(okno);
                        Assert.NotNull(Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").Edit);
                        Assert.Contains(All(okno).OfType<System.Windows.Forms.ToolStrip>().SelectMany(t => Items(t.Items)), i => i.Text == "Podgląd wydruku");
                    }
            });
        }
    
        [Fact]
        public void PaymentDemandAndEquipmentIssueListsOpenWithTheirColumnsAndMenus()
        {
            OnSta(() =>
            {
                using (var okno = new WezwanieDoZaplaty_Lista())
                {
                    var widok = PokazanaLista(okno);
                    Assert.Equal("Email_Adres", widok.Columns["Email_Adres"].FieldName);
                    var pozycje = All(okno).OfType<System.Windows.Forms.ToolStrip>().SelectMany(t => Items(t.Items)).Select(i => i.Text).ToList();
                    Assert.Contains("Wyślij e-mail", pozycje);
                    Assert.Contains("Drukuj", pozycje);
                }
                using (var okno = new RWSprzet_Lista())
                {
                    PokazanaLista(okno);
                    Assert.Contains(All(okno).OfType<System.Windows.Forms.ToolStrip>().SelectMany(t => Items(t.Items)), i => i.Text == "Powiaz KEO");
                }
            });
        }

        [Fact]
        public void PaymentDemandAddOpensTheLetterWindowOnANewLetterInItsOwnUnitOfWork()
        {
            NaSesjiProgramu(sesja => OnSta(() =>
            {
                using (var lista = new WezwanieDoZaplaty_Lista())
                {
                    PokazanaLista(lista);
                    WezwanieDoZaplaty_Okno okno = null;
                    // PerformClick below does not return while the letter window is open, so a 50
                    // ms timer polls the open forms, waits until the window is visible, stops
                    // itself and closes it; okno keeps the found window for the assertions.
                    var zegar = new System.Windows.Forms.Timer { Interval = 50 };
                    zegar.Tick += (s, e) =>
                    {
                        okno = System.Windows.Forms.Application.OpenForms.OfType<WezwanieDoZaplaty_Okno>().FirstOrDefault();
                        if (okno == null || !okno.Visible) return;
                        zegar.Stop();
                        okno.Close();
                    };
                    zegar.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                    zegar.Dispose();
                    Assert.NotNull(okno);
                    // The window's own session holds the model, and the model is still new in it,
                    // so Dodaj gives an unsaved letter.
                    Assert.Same(okno.Sesja, okno.xModel.Session);
                    Assert.True(okno.Sesja.IsNewObject(okno.xModel));
                }
            }));
        }

        [Fact]
        public void PaymentDemandTotalsAreSummedFromItsLinesAndItsSeriesListed()
        {
            var sesja = NowaSesja();
            new WezwanieDoZaplaty_Seria(sesja) { Nazwa = "Wezwania", Seria = "WZ" }.Save();
            var wezwanie = new WezwanieDoZaplaty(sesja);
            // Expected totals: gross 123 + 61.5 = 184.5, net 100 + 50 = 150, remaining 23 + 61.5 =
            // 84.5 and interest 12.5 + 7.5 = 20.
            wezwanie.Pozycje.Add(new WezwanieDoZaplaty_Pozycja(sesja) { KwotaNetto = 100m, KwotaBrutto = 123m, PozostaloDoZaplaty = 23m, Odsetki = 12.5m });
            wezwanie.Pozycje.Add(new WezwanieDoZaplaty_Pozycja(sesja) { KwotaNetto = 50m, KwotaBrutto = 61.5m, PozostaloDoZaplaty = 61.5m, Odsetki = 7.5m });
            wezwanie.Przelicz();
            Assert.Equal(184.5m, wezwanie.RazemBrutto);
            Assert.Equal(150m, wezwanie.RazemNetto);
            Assert.Equal(84.5m, wezwanie.RazemPozostalo);
            Assert.Equal(20m, wezwanie.OdsetkiRazem);
            // The list holds the one series saved above, shown by its Nazwa.
            Assert.Equal("Wezwania", WezwanieDoZaplaty_Seria.GenerujListe(sesja).Single().ToString());
        }

        [Fact]
        public void ContainerKindAddedFromItsListIsFocusedAndARenamedKindIsStored()
        {
            NaSesjiProgramu(sesja => OnSta(() =>
            {
                using (var lista = new RodzajKontenera_Lista())
                {
                    lista.Show();
                    System.Windows.Forms.Application.DoEvents();
                    // Clicks the list button named Przycisk while KontenerOknoTests.Gdy handles
                    // the kind window when it appears, typing Nazwa and clicking OK.
                    void Wpisz(string Nazwa, string Przycisk)
                    {
                        using (KontenerOknoTests.Gdy<RodzajKontenera_Okno>(okno => { okno.Nazwa.Text = Nazwa; Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick(); }))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, Przycisk).PerformClick();
                    }
                    Wpisz("KP-7", "Przycisk_Dodaj");
                    // After Dodaj, the list's current model is the kind just typed.
                    Assert.Equal("KP-7", lista.xModel.Nazwa);
                    Wpisz("KP-7 hakowy", "Przycisk_Modyfikuj");
                }
                // A fresh session finds exactly one row, so Modyfikuj renamed the added kind
                // instead of storing a second one.
                Assert.Equal("KP-7 hakowy", new XPCollection<RodzajKontenera>(new Session(sesja.DataLayer)).Single().Nazwa);
            }));
        }

        [Fact]
        public void RouteCheckKeepsTheDayOfAPlaceWhoseFirstCollectionFallsOnItsWeekday()
        {
            var sesja = NowaSesja();
            // 5 January 2026 is a Monday, NumerDniaTygodnia is 1 and ZmianaCoTygodni is 2, so
            // collections fall on 5 and 19 January.
            var miejsce = new UmowaOdbioru(sesja) { Numer = "U/9", PierwszyOdbiorWDniu = new DateTime(2026, 1, 5), NumerDniaTygodnia = 1, ZmianaCoTygodni = 2 };
            string dzien;
            // Checked on Wednesday 14 January, in the off week that starts 12 January, the next
            // collection is expected on Monday 19 January.
            Assert.Equal(new DateTime(2026, 1, 19), Trasa.SprawdzOdbior(sesja, miejsce, new DateTime(2026, 1, 14, 10, 0, 0), out dzien));
            Assert.Equal("Poniedziałek", dzien);
            // SprawdzDate is expected to give false for 6 January, a Tuesday, with weekday 1 and a
            // two-week cycle against 14 January.
            Assert.False(Trasa.SprawdzDate(new DateTime(2026, 1, 6), 1, 2, new DateTime(2026, 1, 14)));
            // Sunday 18 January late in the evening still belongs to the week that starts on
            // Monday 12 January, so weeks run Monday to Sunday.
            Assert.Equal(new DateTime(2026, 1, 12), new DateTime(2026, 1, 18, 23, 0, 0).FirstDateInWeek());
        }
    }
}
