/*
 * Exercises the warehouse view without prices, the parts issue window and the protocol list, each
 * over a store made by NowaBaza. Helpers open the windows the way their callers do. Message boxes
 * and pickers shown modally are handled by WinForms timers that tick every 100 ms inside the modal
 * loop, read the window's text and close or answer it. The collected texts, grid sources and
 * fresh-session reads then carry the assertions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Windows: the warehouse view without prices (opened from the main window's
    /// link), its operations and turnover report.
    /// </summary>
    public class WidokMagazynuBezCenTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Both XPO defaults are pointed at a new store whose schema is created on demand. The GUID
        /// makes each call's connection string differ from every other's.
        /// </summary>
        static Session NowaBaza()
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), AutoCreateOption.DatabaseAndSchema);
            return XpoDefault.Session = new Session(XpoDefault.DataLayer);
        }

        /// <summary>Opens the view as the main window's link does (no main window: a window of its own) and shows the rows given.</summary>
        static void ZWidokiem(List<Allemex.Dodatki.StanMagazynuOdpady_ViewModel> Stan, Action<Allemex.Odpady.WidokMagazynuBezCen_Okno> test)
        {
            // The main window reference is cleared for the call and restored in finally, so the
            // view opens as a window of its own and later tests see the old value.
            var oknoGlowne = Allemex.Program.OknoGlowne;
            Allemex.Program.OknoGlowne = null;
            try
            {
                OnSta(() =>
                {
                    // This instance is built without running its constructor, so the link handler,
                    // invoked by reflection with a null sender and null arguments, must not rely
                    // on anything the constructor sets.
                    var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                    typeof(StacjaDemontazu.OknoGlowne).GetMethod("GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(glowne, new object[] { null, null });
                    // The handler does not return the view, so the newest open window of its type
                    // is taken and then disposed by the using.
                    using (var okno = Application.OpenForms.OfType<Allemex.Odpady.WidokMagazynuBezCen_Okno>().Last())
                    {
                        Application.DoEvents();
                        // The given rows replace whatever the view loaded, so each test decides
                        // which waste is focused.
                        Field<DevExpress.XtraGrid.GridControl>(okno, "ListaTowarow").DataSource = Stan;
                        test(okno);
                    }
                });
            }
            finally { Allemex.Program.OknoGlowne = oknoGlowne; }
        }

        /// <summary>Runs the action and gives the text of the window of that title it opens (closed then).</summary>
        static string TekstOkna(Func<Form, bool> ktore, Action akcja)
        {
            string tekst = null;
            // A WinForms timer ticks on the UI thread, even while akcja is inside a modal dialog's
            // loop, so it can read and close the dialog that akcja opened.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(ktore);
                // When no window matches yet, the next tick tries again.
                if (f == null) return;
                // A message box (Mono's) keeps its text in a field of its own.
                tekst = (f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string) ?? string.Join("\n", All(f).Select(c => c.Text));
                // Closing ends the dialog's modal loop so that akcja can return. tekst stays null
                // if no window ever matched.
                f.Close();
            };
            zegar.Start();
            // DoEvents lets one more tick run for a window shown without a modal loop. Disposing
            // the timer stops it even if akcja throws.
            try { akcja(); Application.DoEvents(); } finally { zegar.Dispose(); }
            return tekst;
        }

        [Fact]
        public void TurnoverReportOfTheFocusedWasteListsItsIssuesOfThisMonthWithTheirTotal()
        {
            var sesja = NowaBaza();
            var gruz = new Allemex.Odpady.Towar(sesja) { NazwaTowaru = "Gruz" };
            var szklo = new Allemex.Odpady.Towar(sesja) { NazwaTowaru = "Szkło" };
            gruz.Save();
            szklo.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = gruz, Numer = "WZ/1", DataWydania = DateTime.Today, WydanaMasa = 120 }.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = gruz, Numer = "WZ/2", DataWydania = DateTime.Today, WydanaMasa = 30 }.Save();
            // Today minus its own day number is the last day of the previous month; on the 5th,
            // for example, this is 5 days back.
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = gruz, Numer = "WZ/0", DataWydania = DateTime.Today.AddDays(-DateTime.Today.Day), WydanaMasa = 7 }.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = szklo, Numer = "WZ/9", DataWydania = DateTime.Today, WydanaMasa = 9 }.Save();
            // Only Gruz is a row of the view, so the report covers Gruz alone.
            ZWidokiem(new List<Allemex.Dodatki.StanMagazynuOdpady_ViewModel> { new Allemex.Dodatki.StanMagazynuOdpady_ViewModel { TowarUID = gruz.Id, NazwaTowaru = "Gruz" } }, okno =>
            {
                // The report window is found by its title, which equals its class name, and the
                // private menu handler is called by reflection.
                var tekst = TekstOkna(f => f.Text == nameof(Allemex.Raporty.ObrotyNaKartachOdpadow_Raport), () =>
                    typeof(Allemex.Odpady.WidokMagazynuBezCen_Okno).GetMethod("MenuRaporty_Raporty_Odpady_ObrotyMagazynowe_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, null }));
                Assert.Contains("Obroty na karcie odpadu: Gruz", tekst);
                Assert.Contains("WZ/1", tekst);
                Assert.Contains("WZ/2", tekst);
                // Last month's issue and another waste's are not on it.
                Assert.DoesNotContain("WZ/0", tekst);
                Assert.DoesNotContain("WZ/9", tekst);
                // The total is 120 + 30 = 150, formatted with N2 in the current culture.
                Assert.Contains(150m.ToString("N2"), tekst);
            });
        }

        [Fact]
        public void OperationsOfTheFocusedWasteOpenWithItsIssuesAndWithoutARowTheViewWarns()
        {
            var sesja = NowaBaza();
            var gruz = new Allemex.Odpady.Towar(sesja) { NazwaTowaru = "Gruz" };
            // This unnamed goods entry only owns an issue that must not appear.
            var inny = new Allemex.Odpady.Towar(sesja);
            gruz.Save();
            inny.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = gruz, Numer = "WZ/1", DataWydania = DateTime.Today, WydanaMasa = 120 }.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = inny, Numer = "WZ/9", DataWydania = DateTime.Today, WydanaMasa = 9 }.Save();
            // An empty row list means no waste is focused, so the first click must warn.
            ZWidokiem(new List<Allemex.Dodatki.StanMagazynuOdpady_ViewModel>(), okno =>
            {
                var przycisk = Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskPokazOperacjeMagazynowe_Odpady");
                Assert.Contains("Nie wybrano odpadu!", TekstOkna(f => f.GetType().Name.Contains("MessageBox"), przycisk.PerformClick));
                // One row for Gruz, given only by TowarUID, is enough for the button to open its
                // operations.
                Field<DevExpress.XtraGrid.GridControl>(okno, "ListaTowarow").DataSource = new List<Allemex.Dodatki.StanMagazynuOdpady_ViewModel> { new Allemex.Dodatki.StanMagazynuOdpady_ViewModel { TowarUID = gruz.Id } };
                przycisk.PerformClick();
                using (var operacje = Application.OpenForms.OfType<Allemex.Odpady.WidokOperacjiMagazynowych_Odpady_Okno>().Last())
                {
                    // Only Gruz's WZ/1 is in the operations window's Dane, not WZ/9 of the other
                    // goods.
                    var wydania = Field<XPCollection>(operacje, "Dane").Cast<Allemex.Dodatki.MagazynOdpady_Wydanie>();
                    Assert.Equal(new[] { "WZ/1" }, wydania.Select(w => w.Numer));
                }
            });
        }
        /// <summary>Two suppliers, one with a lot of 2 pieces of a part (cheaper lot of the same part too), one with an empty lot; the issue document opened on them.</summary>
        static void ZWydaniem(Action<Allemex.DemontazPojazdow.WZCzesciOkno, UnitOfWork> test)
        {
            // The returned session is not used; the unit of work below is built on the data layer
            // that NowaBaza set.
            NowaBaza();
            var uow = new UnitOfWork(XpoDefault.DataLayer);
            var dostawca = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Auto-Złom", KodKontrahenta = "AZ" };
            var pusty = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Bez części", KodKontrahenta = "BC" };
            var czesc = new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci(uow) { NazwaCzesci = "Alternator", Marka = "Fiat", Model = "Punto", RokProdukcji = 2004 };
            // Auto-Złom's lots are 2 pieces at a cost of 90 from PZ/9 and 1 piece at 60 from PZ/7.
            // Bez części has one lot of 0 pieces.
            new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie(uow) { Czesc = czesc, Ilosc = 2, Subiekt_id = 5, KosztMagazynowy = 90, DowodSprzedazyNumer = "PZ/9", NrKatalogowy = "A-1", Odpady_KartotekaKontrahenci = dostawca };
            new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie(uow) { Czesc = czesc, Ilosc = 1, Subiekt_id = 5, KosztMagazynowy = 60, DowodSprzedazyNumer = "PZ/7", NrKatalogowy = "A-1", Odpady_KartotekaKontrahenci = dostawca };
            new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie(uow) { Czesc = czesc, Ilosc = 0, Subiekt_id = 6, Odpady_KartotekaKontrahenci = pusty };
            // These are committed so that queries, which read the database, find them.
            uow.CommitChanges();
            OnSta(() =>
            {
                // The window and a new, empty issue document share uow, which the test also
                // receives.
                using (var okno = new Allemex.DemontazPojazdow.WZCzesciOkno { Sesja = uow, xModel = new Allemex.DemontazPojazdow.xWZCzesci(uow) })
                {
                    okno.Show();
                    Application.DoEvents();
                    test(okno, uow);
                }
            });
        }

        /// <summary>Presses Dodaj and, in the picker, takes its first lot.</summary>
        static string DodajPierwszaCzesc(Allemex.DemontazPojazdow.WZCzesciOkno okno)
        {
            string komunikat = null;
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // A copy of OpenForms is iterated, because closing a form during the tick changes
                // the collection.
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The picker's first lot is chosen and confirmed with the button whose text is
                    // OK.
                    if (f is Allemex.DemontazPojazdow.PojazdyPozycja_Okno wybor && wybor.Visible)
                    {
                        Field<ListBox>(wybor, "Lista").SelectedIndex = 0;
                        All(wybor).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "OK").PerformClick();
                    }
                    else if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // The message text is read from the message box's field and the box is
                        // closed. When several messages appear, the last one's text is returned.
                        komunikat = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        f.Close();
                    }
                }
            };
            zegar.Start();
            try { Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskDodaj").PerformClick(); Application.DoEvents(); } finally { zegar.Dispose(); }
            return komunikat;
        }

        [Fact]
        public void PartsIssueModifyWithNoLinePickedDoesNothing()
        {
            ZWydaniem((okno, uow) =>
            {
                string komunikat = null;
                // komunikat stays null unless the callback passed to ZamykajKomunikaty receives a
                // message text.
                using (KpoOknoTests.ZamykajKomunikaty(t => komunikat = t))
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskModyfikuj").PerformClick();
                Assert.Null(komunikat);
            });
        }

        [Fact]
        public void PartsIssueCountsEachSuppliersLotsAndOffersOnlySuppliersWithPieces()
        {
            ZWydaniem((okno, uow) =>
            {
                // WydaneCzesci per contractor code is 2 for AZ's two lots, not its 3 pieces, and 0
                // for BC, whose one lot holds none.
                var kontrahenci = uow.Query<Allemex.Kontrahenci.xKontrahent>().ToDictionary(k => k.KodKontrahenta, k => k.WydaneCzesci);
                Assert.Equal(2, kontrahenci["AZ"]);
                Assert.Equal(0, kontrahenci["BC"]);
                var lista = (XPCollection)Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").Properties.DataSource;
                // The contractor box offers AZ only, and BC, with no pieces, is left out.
                Assert.Equal(new[] { "AZ" }, lista.Cast<Allemex.Kontrahenci.xKontrahent>().Select(k => k.KodKontrahenta));
            });
        }

        [Fact]
        public void APickedPartIsIssuedFromItsCheapestLotOnceMoreEachTimeUpToThePiecesHeld()
        {
            ZWydaniem((okno, uow) =>
            {
                Assert.Null(DodajPierwszaCzesc(okno));
                var pozycja = Assert.Single(okno.xModel.Pozycje);
                Assert.Equal("Alternator", pozycja.NazCzesci);
                // For example, the first pick lands on PZ/7 at a cost of 60, the cheaper of
                // Auto-Złom's two lots, rather than PZ/9 at 90.
                Assert.Equal("PZ/7", pozycja.NrDowodu);
                Assert.Equal(60m, pozycja.KosztMagazynowy);
                Assert.Equal(1m, pozycja.Ilosc);
                Assert.Null(DodajPierwszaCzesc(okno));
                // A second pick adds to the same line instead of making another.
                Assert.Equal(2m, Assert.Single(okno.xModel.Pozycje).Ilosc);
                // The picked lot holds 2 pieces: a third is refused.
                Assert.Equal("Brak wystarczającej ilości na magazynie dla tej części!", DodajPierwszaCzesc(okno));
                Assert.Equal(2m, Assert.Single(okno.xModel.Pozycje).Ilosc);
            });
        }

        [Fact]
        public void ConfirmingAnIssueWithoutLinesClosesItAsAborted()
        {
            ZWydaniem((okno, uow) =>
            {
                var zegar = new Timer { Interval = 100 };
                // The warning's OK (it asks OK/Cancel) is pressed.
                zegar.Tick += (s, e) =>
                {
                    var komunikat = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                    if (komunikat != null) komunikat.DialogResult = DialogResult.OK;
                };
                zegar.Start();
                try { Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick(); Application.DoEvents(); } finally { zegar.Dispose(); }
                // With no lines, OK closes the window with Abort rather than OK.
                Assert.Equal(DialogResult.Abort, okno.DialogResult);
            });
        }
        /// <summary>Runs the action answering every message "yes" (an OK-only one just closes); gives their texts.</summary>
        static List<string> OdpowiadajTak(Action akcja)
        {
            var teksty = new List<string>();
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // Only a shown box is handled, and the texts are collected in the order the boxes
                // appear.
                var komunikat = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox") && f.Visible);
                if (komunikat == null) return;
                teksty.Add((string)komunikat.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(komunikat));
                // Setting DialogResult on a modal box closes it and ends its loop.
                komunikat.DialogResult = DialogResult.Yes;
            };
            zegar.Start();
            try { akcja(); Application.DoEvents(); } finally { zegar.Dispose(); }
            return teksty;
        }

        static void ZListaProtokolow(Action<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Lista, Session> test)
        {
            var sesja = NowaBaza();
            // The copy test compares against this saved protocol's number, plate, date and weight.
            new Allemex.Dokumenty.ZSEiE.PPS_2_Protokol(sesja) { Numer = "7", NumerRejestracyjny = "NO 12345", DataWystawienia = new DateTime(2026, 3, 2), KwitWagowy_Masa = 840, Uwagi = "konkurs" }.Save();
            OnSta(() =>
            {
                var lista = new Allemex.Odpady.ZSEiE.PPS_2_Protokol_Lista();
                // Showing the list raises exactly one message, about the 2000-row limit, and it is
                // answered before the test body runs.
                Assert.Contains("ograniczona do ostatnich 2000", Assert.Single(OdpowiadajTak(lista.Show)));
                // Every open list window of this type is disposed in finally, through a copy of
                // OpenForms.
                try { test(lista, sesja); }
                finally { foreach (var f in Application.OpenForms.OfType<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Lista>().ToList()) f.Dispose(); }
            });
        }

        /// <summary>
        /// Presses the bar button held in the named field.
        /// </summary>
        static void Kliknij(Form okno, string pole) => Field<DevExpress.XtraBars.BarButtonItem>(okno, pole).PerformClick();

        [Fact]
        public void ProtocolCopyIsWrittenWithTheSourcesValuesAndNoNumber()
        {
            ZListaProtokolow((lista, sesja) =>
            {
                // Take(1) checks only the first question, so later messages may follow it.
                Assert.Equal(new[] { "Czy kopiować dokument?" }, OdpowiadajTak(() => Kliknij(lista, "Przycisk_Dodaj_Kopia")).Take(1));
                var protokoly = new XPCollection<Allemex.Dokumenty.ZSEiE.PPS_2_Protokol>(new Session(sesja.DataLayer)).OrderBy(p => p.Id).ToList();
                Assert.Equal(2, protokoly.Count);
                // The copy, which has the higher Id, has no number but keeps the source's plate,
                // date and weight.
                Assert.Null(protokoly[1].Numer);
                Assert.Equal("NO 12345", protokoly[1].NumerRejestracyjny);
                Assert.Equal(new DateTime(2026, 3, 2), protokoly[1].DataWystawienia);
                Assert.Equal(840m, protokoly[1].KwitWagowy_Masa);
            });
        }

        [Fact]
        public void RenumberingAndContestFlagsNeedTheAccessDatabaseAndSayItIsMissing()
        {
            ZListaProtokolow((lista, sesja) =>
            {
                // Without the Access database, both menu items stop with the same message, and the
                // contest item asks its question first.
                Assert.Equal(new[] { "Baza nieaktywna - wychodzę." }, OdpowiadajTak(() => Kliknij(lista, "MenuSpecjalne_PrzypiszNumer")));
                Assert.Equal(new[] { "Korygować uwagi?", "Baza nieaktywna - wychodzę." }, OdpowiadajTak(() => Kliknij(lista, "MenuSpecjalne_KonkursBateryjny")));
            });
        }
    }
}
