/*
 * Drives the equipment purchase documents list through the main window's handler, over a fresh
 * store that NaLiscie makes XPO's defaults and then swaps back. Each test stores its documents in
 * Przygotuj, clicks the list's bar buttons and menu items, and answers the modal windows they open
 * through Odpowiadaj. Odpowiadaj is a WinForms timer that keeps ticking while the modal loop pumps
 * messages. Results are read back through new sessions over the store, so only what the list
 * committed counts, or from the grid's own collections.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Odpady.Model;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The equipment purchase documents list (UKS_Sprzet_Lista), opened as the main window's UKS ZSEiE item opens it, over a store of its own.</summary>
    public class UksSprzetListaTests
    {
        /// <summary>
        /// Saves the document at once in the given session, so it is in the store before the list
        /// loads; a null branch leaves the document without one, as the last test needs.
        /// </summary>
        static UKS_Sprzet Dokument(Session sesja, string numer, DefinicjaOddzialu oddzial, bool bufor = false)
        {
            var d = new UKS_Sprzet(sesja) { Numer = numer, DataWystawienia = DateTime.Today, Oddzial = oddzial, Bufor = bufor };
            d.Save();
            return d;
        }

        /// <summary>
        /// Opens the list from the main window's item over a store of its own (made the program's
        /// connection after the main window's start-up made its own), holding the company and its
        /// branch and what Przygotuj adds, and runs the body on it.
        /// </summary>
        static void NaLiscie(Action<Session, DefinicjaOddzialu> Przygotuj, Action<UKS_Sprzet_Lista> body)
        {
            // The defaults are kept in locals and put back in the finally, so a failing body still
            // leaves the next test the program's own data layer and session.
            var (warstwa, sesja) = (XpoDefault.DataLayer, XpoDefault.Session);
            try
            {
                OnSta(() =>
                {
                    using (var glowne = new StacjaDemontazu.OknoGlowne())
                    {
                        glowne.Show();
                        Application.DoEvents();
                        XpoDefault.DataLayer = NowaWarstwa();
                        XpoDefault.Session = new Session(XpoDefault.DataLayer);
                        // The xPieczatka named Skup and the branch Centrala are saved before
                        // Przygotuj runs, so each test's documents can point at that branch; the
                        // Symfonia export test reads this xPieczatka back through
                        // xPieczatka.Pobierz for its folder key.
                        new Allemex.Ustawienia.xPieczatka(XpoDefault.Session) { Nazwa = "Skup" }.Save();
                        var oddzial = new DefinicjaOddzialu(XpoDefault.Session) { Nazwa = "Centrala" };
                        oddzial.Save();
                        Przygotuj(XpoDefault.Session, oddzial);
                        // The menu handler is private, so it is found by reflection and called
                        // with a null sender and null arguments; if it is renamed GetMethod yields
                        // null and Invoke throws.
                        typeof(StacjaDemontazu.OknoGlowne).GetMethod("MenuMagazyn_UKSZSEiE_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(glowne, new object[] { null, null });
                        // DoEvents pumps the pending messages so the child opened by the handler
                        // is shown before the body looks for it.
                        Application.DoEvents();
                        // Single fails the test if the click opened no UKS_Sprzet_Lista child or
                        // more than one.
                        body(glowne.MdiChildren.OfType<UKS_Sprzet_Lista>().Single());
                    }
                });
            }
            finally { (XpoDefault.DataLayer, XpoDefault.Session) = (warstwa, sesja); }
        }

        /// <summary>The documents as stored.</summary>
        static IQueryable<UKS_Sprzet> Zapisane() => new Session(XpoDefault.DataLayer).Query<UKS_Sprzet>();

        /// <summary>Runs the act while a timer hands each modal window that opens to the answer (until it returns true).</summary>
        static void Odpowiadaj(Func<Form, bool> odpowiedz, Action akcja)
        {
            // A WinForms Timer ticks on the UI thread and keeps ticking while akcja is blocked in
            // a modal dialog, because that dialog's loop pumps messages; this is how the answer
            // reaches the window.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // Takes the last modal form that OpenForms lists; the answer may decline it by
                // returning false, and the timer then looks again on the next tick.
                var okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (okno != null && odpowiedz(okno)) zegar.Stop();
            };
            zegar.Start();
            akcja();
            // Disposing stops the timer even when no answer returned true, so a window that never
            // matched is not probed after akcja returns.
            zegar.Dispose();
        }

        /// <summary>Ticks every document of the chooser and confirms it.</summary>
        static bool WybierzWszystkie(Form okno)
        {
            // SingleOrDefault returns null while the modal window has no CheckedListBox, for
            // example a message box, and throws if it has two.
            var lista = All(okno).OfType<CheckedListBox>().SingleOrDefault();
            // Returning false keeps Odpowiadaj waiting for the chooser itself.
            if (lista == null) return false;
            for (int i = 0; i < lista.Items.Count; i++) lista.SetItemChecked(i, true);
            // Setting DialogResult on a modal form closes it with OK, so the action behind it goes
            // on with every document ticked.
            okno.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// PerformClick raises the bar item's ItemClick, so the list's own handler runs as for a
        /// mouse click; the item is found by its field name.
        /// </summary>
        static void Kliknij(UKS_Sprzet_Lista lista, string przycisk) => Field<BarButtonItem>(lista, przycisk).PerformClick();

        /// <summary>
        /// Clears the selection first so the action works on the one row whose Numer matches; the
        /// grid's handle for that row comes from LocateByValue.
        /// </summary>
        static void Zaznacz(UKS_Sprzet_Lista lista, string numer)
        {
            var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
            widok.ClearSelection();
            widok.SelectRow(widok.LocateByValue("Numer", numer));
        }

        [Fact]
        public void TheMainWindowItemOpensTheListOfTheDocumentsNotArchived()
        {
            // Document 2 is archived and saved before the list opens, so Dane holding only 1 shows
            // the list loads just the documents not archived.
            NaLiscie((sesja, oddzial) =>
            {
                Dokument(sesja, "1", oddzial);
                var archiwalny = Dokument(sesja, "2", oddzial);
                archiwalny.Archiwalny = true;
                archiwalny.Save();
            }, lista => Assert.Equal(new[] { "1" }, Field<XPCollection>(lista, "Dane").Cast<UKS_Sprzet>().Select(d => d.Numer)));
        }

        [Fact]
        public void DodajStoresANewBufferedDocumentNumberedForTheMonthAndTheNextOneOffersItsBuyer()
        {
            // The buyer is created in Przygotuj, and its Id is the value the first dialog's buyer
            // field is given.
            xKontrahent kontrahent = null;
            NaLiscie((sesja, oddzial) =>
            {
                kontrahent = new xKontrahent(sesja) { Nazwa = "Jan Nowak" };
                kontrahent.Save();
            }, lista =>
            {
                object nabywca = null;
                // The first Dodaj picks the buyer by Id and confirms; the second is cancelled
                // after reading which buyer the dialog offers, which must be the one just used.
                Odpowiadaj(okno =>
                {
                    if (!(okno is UKS_Sprzet_Extra2 dodanie)) return false;
                    dodanie.Pole_Nabywca.EditValue = kontrahent.Id;
                    dodanie.Przycisk_OK.PerformClick();
                    return true;
                }, () => Kliknij(lista, "Przycisk_Dodaj"));
                Odpowiadaj(okno =>
                {
                    if (!(okno is UKS_Sprzet_Extra2 dodanie)) return false;
                    nabywca = dodanie.Pole_Nabywca.EditValue;
                    dodanie.DialogResult = DialogResult.Cancel;
                    return true;
                }, () => Kliknij(lista, "Przycisk_Dodaj"));
                // Single proves the cancelled second dialog stored nothing. The expected number is
                // 34/1 followed by the current month as two digits and the year as four, all
                // joined with slashes.
                var nowy = Zapisane().Single();
                Assert.Equal("34/1" + DateTime.Now.ToString("/MM/yyyy"), nowy.Numer);
                Assert.True(nowy.Bufor);
                Assert.Equal("Jan Nowak", nowy.Kontrahent.Nazwa);
                Assert.Equal("Centrala", nowy.Oddzial.Nazwa);
                Assert.Equal(kontrahent.Id, nabywca);
            });
        }

        [Fact]
        public void ModyfikujOpensABufferedDocumentInThePcc3WindowAndAnotherInTheExtraWindow()
        {
            // Selects the row, clicks Modyfikuj and records the type of the UKS_Sprzet_Edytor that
            // opens, checking that it shows the selected document's number, then cancels it. If no
            // such editor opens, the type stays null and the caller's assertion fails.
            Type Otwarte(UKS_Sprzet_Lista lista, string numer)
            {
                Type typ = null;
                Zaznacz(lista, numer);
                Odpowiadaj(okno =>
                {
                    if (!(okno is UKS_Sprzet_Edytor edytor)) return false;
                    Assert.Equal(numer, edytor.NumerWewnetrzny);
                    typ = okno.GetType();
                    okno.DialogResult = DialogResult.Cancel;
                    return true;
                }, () => Kliknij(lista, "Przycisk_Modyfikuj"));
                return typ;
            }
            NaLiscie((sesja, oddzial) =>
            {
                Dokument(sesja, "B", oddzial, bufor: true);
                Dokument(sesja, "Z", oddzial);
            }, lista =>
            {
                // The buffered B opens in PCC3_COMARCH_EFinanse_Okno, and Z, not buffered, in
                // UKS_Sprzet_Extra.
                Assert.Equal(typeof(PCC3_COMARCH_EFinanse_Okno), Otwarte(lista, "B"));
                Assert.Equal(typeof(UKS_Sprzet_Extra), Otwarte(lista, "Z"));
            });
        }

        [Fact]
        public void UsunDeletesTheSelectedDocumentAfterTheUserAgrees()
        {
            NaLiscie((sesja, oddzial) =>
            {
                Dokument(sesja, "1", oddzial);
                Dokument(sesja, "2", oddzial);
            }, lista =>
            {
                // Only row 2 is selected; the confirmation is found by a type name holding
                // MessageBox and answered Yes, and only 1 must remain stored.
                Zaznacz(lista, "2");
                Odpowiadaj(okno =>
                {
                    if (!okno.GetType().Name.Contains("MessageBox")) return false;
                    okno.DialogResult = DialogResult.Yes;
                    return true;
                }, () => Kliknij(lista, "Przycisk_Usun"));
                Assert.Equal(new[] { "1" }, Zapisane().Select(d => d.Numer).ToArray());
            });
        }

        [Fact]
        public void PrzypiszEwidencjeBooksTheLinesEntriesByTheDocumentsGroupBufferAndInvoice()
        {
            DataACKAPH rtv = null, sakat = null, inna = null;
            NaLiscie((sesja, oddzial) =>
            {
                // Each entry hangs on a line of its own document, and each document has its own
                // group with the given code plus the given buffer and invoice flags, so the three
                // entries differ only in these.
                DataACKAPH Wpis(string numer, string kod, bool bufor, bool faktura)
                {
                    var grupa = new KEZSEiE_GrupaSprzetu(sesja) { Kod = kod };
                    grupa.Save();
                    var d = Dokument(sesja, numer, oddzial, bufor);
                    d.Grupa_Sprzetu_Row = grupa;
                    d.JestFakturaKosztowa = faktura;
                    d.Save();
                    var linia = new UKS_Sprzet_Pozycja(sesja) { Dokument = d };
                    linia.Save();
                    var wpis = new DataACKAPH(sesja) { UKSSprzetPozycja = linia };
                    wpis.Save();
                    return wpis;
                }
                rtv = Wpis("R", GlobalneFunkcje.KodGrupySprzetuRtvBezZamianySt, true, false);
                sakat = Wpis("S", GlobalneFunkcje.KodGrupySprzetuSakat, false, true);
                inna = Wpis("I", "X", false, false);
            }, lista => Odpowiadaj(WybierzWszystkie, () => Kliknij(lista, "MenuSpecjalne_PrzypiszEwidencje")));
            Assert.Equal((DataACKAPH.DataAcKaph_Ewidencja.SakatRtv, DataACKAPH.DataAcKaph_TypDokumentu.UwagiSakatUrzadzenia), (rtv.Ewidencja, rtv.TypDokumentu));
            Assert.Equal((DataACKAPH.DataAcKaph_Ewidencja.Amortyzacja, DataACKAPH.DataAcKaph_TypDokumentu.FakturaSprzetuBadzPozbawionego), (sakat.Ewidencja, sakat.TypDokumentu));
            Assert.Equal(DataACKAPH.DataAcKaph_Ewidencja.Brak, inna.Ewidencja);
        }

        [Fact]
        public void PrzypiszMetodeGivesSakatLinesH6OtherLinesR12AndLeavesRtvLinesAlone()
        {
            NaLiscie((sesja, oddzial) =>
            {
                // The two methods are stored first so the action has H.6 and R.12 to assign.
                new KEZSEiE_MetodaPrzetwarzaniaSprzetu(sesja) { Symbol = "H.6" }.Save();
                new KEZSEiE_MetodaPrzetwarzaniaSprzetu(sesja) { Symbol = "R.12" }.Save();
                void Linia(string numer, string kod)
                {
                    var grupa = new KEZSEiE_GrupaSprzetu(sesja) { Kod = kod };
                    grupa.Save();
                    var d = Dokument(sesja, numer, oddzial);
                    d.Grupa_Sprzetu_Row = grupa;
                    d.Save();
                    new UKS_Sprzet_Pozycja(sesja) { Dokument = d }.Save();
                }
                Linia("S", GlobalneFunkcje.KodGrupySprzetuSakat);
                Linia("R", GlobalneFunkcje.KodGrupySprzetuZPodzespolamiRtv);
                Linia("P", GlobalneFunkcje.KodGrupySprzetuPodlegajacePRzetwarzaniu);
            }, lista =>
            {
                Odpowiadaj(WybierzWszystkie, () => Kliknij(lista, "MenuSpecjalne_PrzypiszMetode"));
                // Lines are keyed by their document's number, one line per document, and a line
                // with no method maps to null through ?.; ToDictionary would throw on a repeated
                // number.
                var zapisane = new Session(XpoDefault.DataLayer).Query<UKS_Sprzet_Pozycja>().ToDictionary(l => l.Dokument.Numer, l => l.MetodaPrzetwarzania?.Symbol);
                Assert.Equal("H.6", zapisane["S"]);
                Assert.Null(zapisane["R"]);
                Assert.Equal("R.12", zapisane["P"]);
            });
        }

        [Fact]
        public void SymfoniaExportWritesAFileForEachChosenDocumentIntoTheBranchsFolder()
        {
            // A folder under the temp path named with a fresh Guid, so runs never read each
            // other's export files.
            string katalog = Path.Combine(Path.GetTempPath(), "uks-" + Guid.NewGuid().ToString("N"));
            NaLiscie((sesja, oddzial) =>
            {
                // The export folder is looked up in the ini file's Ksiegowosc section under PCC3_
                // followed by the xPieczatka's Id, here the one NaLiscie saved.
                Allemex.Program.plikIni.WriteValue("Ksiegowosc", "PCC3_" + Allemex.Ustawienia.xPieczatka.Pobierz(sesja).Id, katalog);
                var d = Dokument(sesja, "7-2026", oddzial);
                d.WartoscNetto = 100m;
                d.WartoscPodatku = 2m;
                d.Save();
            }, lista => Odpowiadaj(WybierzWszystkie, () => Kliknij(lista, "MenuEksportuj_SymfoniaFK")));
            // One line per document: its number, today's date as yyyy-MM-dd, two empty fields,
            // then net 100.00, tax 2.00 and their sum 102.00, each with two decimals; the file is
            // named FT_ plus the number.
            Assert.Equal(new[] { "7-2026;" + DateTime.Today.ToString("yyyy-MM-dd") + ";;;100.00;2.00;102.00" }, File.ReadAllLines(Path.Combine(katalog, "FT_7-2026.txt")));
        }

        [Fact]
        public void ArchivedDocumentsLeaveTheCurrentViewWhichShowsTheCompanysBranchDocuments()
        {
            NaLiscie((sesja, oddzial) =>
            {
                // A and B belong to the branch; C has none.
                Dokument(sesja, "A", oddzial);
                Dokument(sesja, "B", oddzial);
                Dokument(sesja, "C", null);
            }, lista =>
            {
                // A is marked archived and the current view reloaded, so B alone remains: A drops
                // out as archived and C as having no branch, and the stored A must carry the flag.
                Zaznacz(lista, "A");
                Kliknij(lista, "MenuSpecjalne_Archiwalny_Oznacz");
                Kliknij(lista, "MenuWidok_Biezace");
                var pokazane = (XPCollection)Field<DevExpress.XtraGrid.GridControl>(lista, "Lista").DataSource;
                Assert.Equal(new[] { "B" }, pokazane.Cast<UKS_Sprzet>().Select(d => d.Numer));
                Assert.True(Zapisane().Single(d => d.Numer == "A").Archiwalny);
            });
        }
    }
}
