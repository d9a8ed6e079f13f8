/*
 * Tests of KwitWagowy_Lista opened the way the main window's store menu opens it. WLiscie calls
 * that menu handler on a main window built without its constructor. It then starts a timer that
 * closes each ticket editor or message box as it appears, handing the editor to an optional
 * callback first, and runs the test body on the list and its tree. Kwit saves a ticket with
 * numbered lines from the net masses given. The tests invoke the list's private handlers by name
 * with Wywolaj and read the results back through a new Session on the same data layer, so only
 * stored state is checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraTreeList;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The weighing ticket list (KwitWagowy_Lista), opened as the main window's store menu opens it, on a fresh XPO store.</summary>
    public class KwitWagowyListaTests
    {
        /// <summary>Opens the list through the main window's item, runs the body on it, then closes it.</summary>
        static void WLiscie(Action<KwitWagowy_Lista, TreeList> body, Action<KwitWagowy_Okno> wEdytorze = null)
        {
            // The current Program.OknoGlowne is kept and replaced with null for the run; finally
            // restores it, even when the body throws.
            var oknoGlowne = Allemex.Program.OknoGlowne;
            Allemex.Program.OknoGlowne = null;
            try
            {
                OnSta(() =>
                {
                    // GetUninitializedObject creates the main window without running its
                    // constructor, so none of its fields or controls are set up when the handler
                    // runs on it.
                    var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                    Wywolaj(glowne, "MenuMagazyn_KwitWagowy_ItemClick");
                    // Dialogs the list opens (the ticket editor, messages) are closed as they come.
                    var zegar = new Timer { Interval = 100 };
                    // Every 100 ms the tick looks for editor windows and message boxes, so
                    // handlers that open them modally get them closed and can return.
                    zegar.Tick += (s, e) =>
                    {
                        // ToList copies the matching forms before any of them is closed, because
                        // closing a form changes Application.OpenForms while it is being
                        // enumerated.
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f is KwitWagowy_Okno || f.GetType().Name.Contains("MessageBox")).ToList())
                        {
                            // The callback runs before Close, so it can fill in the editor and
                            // save it while the editor is still open.
                            if (f is KwitWagowy_Okno edytor && wEdytorze != null) wEdytorze(edytor);
                            f.Close();
                        }
                    };
                    zegar.Start();
                    // The handler opens the list itself; Last takes the newest one, and using
                    // disposes it once the body and Close are done.
                    using (var okno = Application.OpenForms.OfType<KwitWagowy_Lista>().Last())
                    {
                        body(okno, Field<TreeList>(okno, "WidokDrzewa"));
                        okno.Close();
                    }
                    zegar.Dispose();
                });
            }
            finally { Allemex.Program.OknoGlowne = oknoGlowne; }
        }

        /// <summary>
        /// Wywolaj looks up a non-public instance method by name and calls it with a null sender
        /// and null event arguments; if no method has that name, GetMethod returns null and the
        /// call throws.
        /// </summary>
        static void Wywolaj(object okno, string handler) =>
            okno.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, null });

        /// <summary>
        /// For each mass m the ticket gets one line with gross m + 100, tare 100 and net m. Lp
        /// counts from 1 and also forms the code's last digit, so masses 400 and 0 give "17 04 01"
        /// at 400 kg and "17 04 02" at 0 kg.
        /// </summary>
        static KwitWagowy Kwit(Session sesja, string numer, params decimal[] masy)
        {
            var kwit = new KwitWagowy(sesja) { Numer = numer, UUID = numer, DataWystawienia = DateTime.Today, Jednostka = "kg" };
            int lp = 0;
            foreach (var m in masy) new KwitWagowy_Pozycja(sesja) { Dokument = kwit, Lp = ++lp, KodOdpadu = "17 04 0" + lp, NazwaTowaru = "Złom " + lp, MasaBrutto = m + 100, MasaTara = 100, MasaTowaru = m };
            // Przelicz runs after all lines are attached and before ZapiszWykonane stores the
            // ticket.
            kwit.Przelicz();
            kwit.ZapiszWykonane();
            return kwit;
        }

        [Fact]
        public void ListHidesArchivedTicketsUntilAllAreAskedForAndKeepsItsLayoutOnClosing()
        {
            NaSesji(sesja =>
            {
                Kwit(sesja, "KW/1", 500);
                // The archived ticket is saved a second time after Archiwum is set, so the list
                // reads the flag from the store.
                var archiwalny = Kwit(sesja, "KW/2", 300); archiwalny.Archiwum = true; archiwalny.Save();
                WLiscie((okno, drzewo) =>
                {
                    Assert.Equal(new[] { "KW/1" }, drzewo.GetNodeList().Select(n => ((KwitWagowy)drzewo.GetDataRecordByNode(n)).Numer));
                    // Down is set by hand before the handler runs, because the handler is called
                    // directly and no click toggles the button.
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuWidok_Wszystkie").Down = true;
                    Wywolaj(okno, "MenuWidok_Wszystkie_ItemClick");
                    Assert.Equal(2, drzewo.GetNodeList().Count);
                });
                // The layout file is checked after WLiscie returns, so it must have been written
                // when the list closed.
                Assert.True(File.Exists(AppDomain.CurrentDomain.BaseDirectory + "//Programy//Allemex.Odpady//DAT//Odpady_KwityWagowe_Lista_Layout.xml"));
            });
        }

        [Fact]
        public void AddedTicketIsStoredWithTheWindowsValuesItsNetGrossLessTareAndTheDefaultsOfANewTicket()
        {
            NaSesji(sesja =>
            {
                var seria = new KwitWagowy_SeriaNumeracji(sesja) { Wzorzec = "KW/{Nr}" }; seria.Save();
                var firma = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Złomex" }; firma.Save();
                WLiscie((okno, drzewo) =>
                {
                    Wywolaj(okno, "PrzyciskDodaj_ItemClick");
                    // The editor the add handler opens is filled and saved by the timer's
                    // callback, so by the time the handler returns the list holds the one new
                    // ticket.
                    Assert.Single(drzewo.GetNodeList());
                }, edytor =>
                {
                    Field<DevExpress.XtraEditors.TextEdit>(edytor, "NumerRejestracyjny").Text = "WE9";
                    var szukaj = Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(edytor, "KontrahentSzukaj");
                    // The lookup is focused before its value is set, and the next line checks that
                    // its text shows the contractor's name.
                    szukaj.Focus();
                    szukaj.EditValue = firma.Oid;
                    Assert.Equal("Złomex", szukaj.MaskBox.Text);
                    Field<DevExpress.XtraEditors.CalcEdit>(edytor, "MasaBrutto").Value = 12500;
                    Field<DevExpress.XtraEditors.CalcEdit>(edytor, "MasaTara").Value = 4300;
                    // Net mass 12500 − 4300 = 8200, worked out by the window from gross and tare.
                    Assert.Equal(8200, Field<DevExpress.XtraEditors.CalcEdit>(edytor, "MasaNetto").Value);
                    Field<DevExpress.XtraEditors.SimpleButton>(edytor, "PrzyciskZapisz").PerformClick();
                });
                var kwit = new XPCollection<KwitWagowy>(new Session(sesja.DataLayer)).Single();
                // Jednostka "kg", DataDostawy of today and the one series are not entered in the
                // editor, so they come from a new ticket's defaults.
                Assert.Equal(("WE9", "kg", DateTime.Today, seria.Id, "Złomex"), (kwit.NumerRejestracyjny, kwit.Jednostka, kwit.DataDostawy, kwit.Seria.Id, kwit.Kontrahent.Nazwa));
                Assert.Equal((12500m, 4300m, 8200m), (kwit.MasaBrutto, kwit.MasaTara, kwit.MasaNetto));
            });
        }

        [Fact]
        public void FlagButtonsSetAndClearFlagOneOnTheSelectedTickets()
        {
            NaSesji(sesja =>
            {
                var pierwszy = Kwit(sesja, "KW/1", 500);
                var drugi = Kwit(sesja, "KW/2", 300);
                WLiscie((okno, drzewo) =>
                {
                    foreach (var n in drzewo.GetNodeList()) drzewo.SelectNode(n);
                    Wywolaj(okno, "Przycisk_UstawFlage_ItemClick");
                    // The flags are read through a new Session while the list is still open, so
                    // setting a flag must store it at once.
                    Assert.Equal(new[] { 1, 1 }, new XPCollection<KwitWagowy>(new Session(sesja.DataLayer)).Select(k => k.Flaga));
                    drzewo.FocusedNode = drzewo.FindNodeByKeyID(drugi.Id);
                    // Both nodes are still selected here, yet the expectations below require only
                    // the focused KW/2 to lose its flag.
                    Wywolaj(okno, "Przycisk_UsunFlage_ItemClick");
                });
                var zapisane = new XPCollection<KwitWagowy>(new Session(sesja.DataLayer)).ToDictionary(k => k.Numer, k => k.Flaga);
                Assert.Equal(1, zapisane["KW/1"]);
                Assert.Equal(0, zapisane["KW/2"]);
            });
        }

        [Fact]
        public void CopyOfATicketIsANewSavedTicketWithItsValuesAndLines()
        {
            NaSesji(sesja =>
            {
                var zrodlo = Kwit(sesja, "KW/7", 500, 250);
                zrodlo.NumerRejestracyjny = "WE123"; zrodlo.NazwaStatku = "Orzeł"; zrodlo.Save();
                WLiscie((okno, drzewo) => Wywolaj(okno, "Przycisk_DodajKopie_ItemClick"));
                // The copy is whichever stored ticket is not the source; Single fails if the
                // handler made anything other than exactly one new ticket.
                var kopia = new XPCollection<KwitWagowy>(new Session(sesja.DataLayer)).Single(k => k.Id != zrodlo.Id);
                Assert.Equal("Kopia kwitu WEW: KW/7", kopia.Komentarz);
                Assert.Equal(("WE123", "Orzeł"), (kopia.NumerRejestracyjny, kopia.NazwaStatku));
                // The copy's lines keep their order and net masses, 500 then 250.
                Assert.Equal(new[] { 500m, 250m }, kopia.Pozycje.OrderBy(p => p.Lp).Select(p => p.MasaNetto));
            });
        }

        [Fact]
        public void KpoCardsAreMadePerWasteCodeWithMassAndTheWkpoItemTakesTheCardBack()
        {
            NaSesji(sesja =>
            {
                // The second line has zero mass; the assertions below expect a single card, for
                // "17 04 01" with 400, so no card is made for the zero line.
                var kwit = Kwit(sesja, "KW/3", 400, 0);
                WLiscie((okno, drzewo) =>
                {
                    Wywolaj(okno, "Przycisk_GenerujKPO_ItemClick");
                    var karta = xKPO.ZnajdzDokumenty(sesja, kwit.Id, (int)Allemex.Dodatki.TypDokumentu.KwitWagowy).Single();
                    Assert.Equal(("17 04 01", 400m), (karta.KodOdpadu, karta.MasaOdpadow));
                    // The ticket object in this session is flagged KPO once its card exists.
                    Assert.True(kwit.KPO);
                    Wywolaj(okno, "Przycisk_WKPO_ItemClick");
                });
                // The check runs through a new Session after the list has closed, so the WKPO item
                // must have removed the stored card.
                Assert.Empty(xKPO.ZnajdzDokumenty(new Session(sesja.DataLayer), kwit.Id, (int)Allemex.Dodatki.TypDokumentu.KwitWagowy));
            });
        }

        [Fact]
        public void StockDocumentOfATicketIsAWzWithItsLinesAndTheTicketPointsAtIt()
        {
            NaSesji(sesja =>
            {
                var kwit = Kwit(sesja, "KW/4", 700, 200);
                WLiscie((okno, drzewo) => Wywolaj(okno, "MenuPowiazane_Generuj_WZOdpady_ItemClick"));
                var wz = new XPCollection<xWZOdpady>(new Session(sesja.DataLayer)).Single();
                // The WZ number is "WZO/1/" followed by today's date as dd/MM/yyyy, which the test
                // expects for the first WZ it makes.
                Assert.Equal("WZO/1/" + DateTime.Today.ToString("dd/MM/yyyy"), wz.Numer);
                Assert.Equal(new[] { 700m, 200m }, wz.Pozycje.OrderBy(p => p.Lp).Select(p => p.IloscTowaru));
                // Every WZ line points back at the ticket through IdDokumentuZrodlowego, and the
                // ticket's DokumentMagazynowy_Id points at the WZ.
                Assert.All(wz.Pozycje, p => Assert.Equal(kwit.Id, p.IdDokumentuZrodlowego));
                Assert.Equal(wz.Id, new Session(sesja.DataLayer).GetObjectByKey<KwitWagowy>(kwit.Id).DokumentMagazynowy_Id);
            });
        }

        [Fact]
        public void LettingGoOfOneTimeAccountsClearsThePartiesOfTicketsElevenToTwelveMonthsOld()
        {
            NaSesji(sesja =>
            {
                var k = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan" }; k.Save();
                // Each ticket is dated n months back plus 10 days: 12 gives about 11 months 20
                // days old and 2 about 1 month 20 days, so only "stary" falls in the range the
                // handler clears.
                KwitWagowy Jednorazowy(string numer, int miesiecy)
                {
                    var kw = new KwitWagowy(sesja) { Numer = numer, KontoJednorazowe = true, DataWystawienia = DateTime.Today.AddMonths(-miesiecy).AddDays(10), Sprzedajacy = k, Kupujacy = k };
                    kw.Save();
                    return kw;
                }
                Jednorazowy("stary", 12); Jednorazowy("nowy", 2);
                WLiscie((okno, drzewo) => Wywolaj(okno, "MenuSpecjalne_Odlacz_ItemClick"));
                // This reads the tickets through GLOB.DM.Kwity_Wagowe instead of a new Session;
                // the next test checks the store.
                var model = GLOB.DM.Kwity_Wagowe.ToList().ToDictionary(kw => kw.Numer);
                Assert.Null(model["stary"].Sprzedajacy);
                Assert.Null(model["stary"].Kupujacy);
                Assert.NotNull(model["nowy"].Sprzedajacy);
            });
        }

        [Fact]
        public void LettingGoOfOneTimeAccountsIsStoredSoAnotherSessionReadsTheTicketWithoutParties()
        {
            NaSesji(sesja =>
            {
                var k = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan" }; k.Save();
                // The ticket is the same "stary" case as above, made directly, with no recent
                // ticket beside it.
                new KwitWagowy(sesja) { Numer = "stary", KontoJednorazowe = true, DataWystawienia = DateTime.Today.AddMonths(-12).AddDays(10), Sprzedajacy = k, Kupujacy = k }.Save();
                WLiscie((okno, drzewo) => Wywolaj(okno, "MenuSpecjalne_Odlacz_ItemClick"));
                // A fresh Session sees the parties removed only if the handler stored the change.
                var kwit = new XPCollection<KwitWagowy>(new Session(sesja.DataLayer)).Single();
                Assert.Null(kwit.Sprzedajacy);
                Assert.Null(kwit.Kupujacy);
            });
        }

        [Fact]
        public void ContaminationOfATicketLineIsItsPercentageOfTheLinesMass()
        {
            NaSesji(sesja =>
            {
                var pozycja = Kwit(sesja, "KW/1", 1200).Pozycje.Single();
                // A line with no contamination set gives 0.
                Assert.Equal(0m, pozycja.PobierzZanieczyszczenie);
                pozycja.Zanieczyszczenie = 15;
                // 15 percent of the line's 1200 kg is 1200 × 15 / 100 = 180.
                Assert.Equal(180m, pozycja.PobierzZanieczyszczenie);
            });
        }

        [Fact]
        public void CsvExportWritesTheSelectedTicketsIntoTheReportsFolder()
        {
            NaSesji(sesja =>
            {
                Kwit(sesja, "KW/5", 900);
                // The files present before the export are listed, so that the file the export adds
                // can be told apart from earlier runs.
                string[] przed = Directory.GetFiles(GlownyDodatek.Folder_RaportyOdpady, "KwityWagowe_*.csv");
                WLiscie((okno, drzewo) =>
                {
                    // The focused node, the only ticket, is selected, because the export works on
                    // the selected tickets.
                    drzewo.SelectNode(drzewo.FocusedNode);
                    Wywolaj(okno, "MenuEksportuj_Wybrany_CSV_ItemClick");
                });
                // Except leaves only new files; Single fails if the export wrote none or more than
                // one.
                string plik = Directory.GetFiles(GlownyDodatek.Folder_RaportyOdpady, "KwityWagowe_*.csv").Except(przed).Single();
                var wiersze = File.ReadAllLines(plik);
                // Two lines: a header and one line for the single ticket.
                Assert.Equal(2, wiersze.Length);
                Assert.StartsWith("KW/5;", wiersze[1]);
                // Fields are separated by semicolons; the net 900 is followed by the unit "kg".
                Assert.Contains(";900;kg", wiersze[1]);
            });
        }
    }
}
