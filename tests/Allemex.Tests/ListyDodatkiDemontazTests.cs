/*
 * Drives list windows from the Dodatki, DemontazPojazdow and Odpady/DemontazPojazdow areas through
 * the same event handlers a user would trigger, then reads the outcome back from the data store.
 * Each test runs inside NaSesji with its own session. ZMenu opens a list the way the main window's
 * menu does, and the handler it is given works on that list. Dialogs opened by a click are
 * answered by handlers registered beforehand with Gdy. Deletions are confirmed by the Tak timer,
 * which answers Yes to the question box. W re-reads the data through a fresh session, so each
 * assertion sees what was actually stored rather than objects cached in the test's session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The list jobs of Dodatki, DemontazPojazdow, Allegro and Odpady/DemontazPojazdow, run as the
    /// program reaches them (a main-window item opens the list on a tab), over a store of their own.
    /// </summary>
    public class ListyDodatkiDemontazTests
    {
        /// <summary>Answers Yes to the question box once it is shown.</summary>
        internal static Timer Tak()
        {
            // Checks every 100 ms for an open question box; the caller's using block disposes the
            // timer once the guarded click has returned.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // The box is found by a type name containing "MessageBox". Until one is shown,
                // each tick returns without doing anything, so the timer keeps polling.
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox"));
                if (f == null) return;
                // Stopping before the box is closed means only the first box gets an automatic
                // Yes; a second question within the same using block is left unanswered.
                zegar.Stop();
                f.DialogResult = DialogResult.Yes;
                f.Close();
            };
            zegar.Start();
            return zegar;
        }

        /// <summary>Runs the main window's handler and gives body the window of type T it opened (the newest: a list whose Dispose is empty, as the PDP list's, stays open).</summary>
        internal static void ZMenu<T>(string handler, Action<T> body) where T : Form
        {
            var oknoGlowne = Allemex.Program.OknoGlowne;
            // The program's current main window is set aside while the handler runs. The finally
            // block puts it back even if the handler or an assertion in body throws.
            Allemex.Program.OknoGlowne = null;
            try
            {
                OnSta(() =>
                {
                    // The main window is created without running any constructor, so all its
                    // fields keep their default values. The menu handler therefore runs on a bare
                    // instance, with none of the window's own setup done.
                    var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                    Obsluz(glowne, handler);
                    // Last() picks the most recently opened window of type T and throws if none is
                    // open. The using block disposes the list after body returns, whether or not
                    // an assertion failed.
                    using (var lista = Application.OpenForms.OfType<T>().Last()) body(lista);
                });
            }
            finally { Allemex.Program.OknoGlowne = oknoGlowne; }
        }

        /// <summary>
        /// Queries through a new Session on the same data layer. Only saved data is returned, so
        /// unsaved changes held by the test's own session do not count towards the result.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void LockPeriodsListAddsModifiesAndDeletesAPeriod()
        {
            NaSesji(sesja =>
            {
                // Walks one lock period through add, modify and delete in a single list. Each step
                // relies on the one before it leaving exactly one period in the store.
                ZMenu<OkresBlokowania_Lista>("MenuUstawienia_ZablokowaneOkresy_ItemClick", lista =>
                {
                    using (Gdy<OkresBlokowania_Okno>(okno => { Field<TextEdit>(okno, "Komentarz").EditValue = "Zamknięty rok"; Obsluz(okno, "Przycisk_OK_Click"); }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    // Single() also checks that the OK click stored exactly one period.
                    var nowy = W<OkresBlokowania>(sesja).Single();
                    Assert.Equal("Zamknięty rok", nowy.Komentarz);
                    Assert.Equal(DateTime.Today, nowy.DataUtworzenia.Date);
                    // The creating user is expected to be Global.UzytkownicyRobocze, as set when
                    // the period is added.
                    Assert.Equal(Global.UzytkownicyRobocze, nowy.Utworzyl);
                    using (Gdy<OkresBlokowania_Okno>(okno => { Field<CheckEdit>(okno, "Aktywny").EditValue = true; Obsluz(okno, "Przycisk_OK_Click"); }))
                        Obsluz(lista, "Przycisk_Modyfikuj_ItemClick");
                    var zmieniony = W<OkresBlokowania>(sesja).Single();
                    Assert.True(zmieniony.Aktywny);
                    // Modifying may move DataModyfikacji forward but must leave DataUtworzenia
                    // exactly as it was when the period was added.
                    Assert.True(zmieniony.DataModyfikacji >= nowy.DataModyfikacji && zmieniony.DataUtworzenia == nowy.DataUtworzenia);
                    // The delete handler asks for confirmation; Tak answers Yes so the deletion
                    // goes ahead and the store ends up empty.
                    using (Tak()) Obsluz(lista, "Przycisk_Usun_ItemClick");
                    Assert.Empty(W<OkresBlokowania>(sesja));
                });
            });
        }
    
        [Fact]
        public void VatRatesListAddsARateAndDeletesIt()
        {
            NaSesji(sesja =>
            {
                ZMenu<StawkaVAT_Lista>("MenuSlowniki_StawkiVAT_ItemClick", lista =>
                {
                    using (Gdy<StawkaVAT_Okno>(okno => { Field<TextEdit>(okno, "Nazwa").EditValue = "23%"; Field<CalcEdit>(okno, "Wartosc").EditValue = 23m; Obsluz(okno, "PrzyciskOK_Click"); }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    // The rate is looked up by its name, and the value typed into the editor (23)
                    // must come back as the decimal 23m.
                    Assert.Equal(23m, W<StawkaVAT>(sesja).Single(s => s.Nazwa == "23%").Wartosc);
                    using (Tak()) Obsluz(lista, "PrzyciskUsun_ItemClick");
                    Assert.Empty(W<StawkaVAT>(sesja));
                });
            });
        }
    
        [Fact]
        public void MailAccountsListAddsAnAccountAndDeletesIt()
        {
            NaSesji(sesja =>
            {
                ZMenu<Allemex.Dodatki.Mail.GUI.KontoPocztowe_Lista>("MenuSlowniki_KontoPocztowe_ItemClick", lista =>
                {
                    using (Gdy<Allemex.Dodatki.Mail.GUI.KontoPocztowe_Okno>(okno => { Field<TextEdit>(okno, "AdresEmail").EditValue = "biuro@firma.pl"; Obsluz(okno, "Przycisk_OK_Click"); }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    Assert.Equal("biuro@firma.pl", W<Allemex.Dodatki.Mail.Model.KontoPocztowe>(sesja).Single().AdresEmail);
                    using (Tak()) Obsluz(lista, "Przycisk_Usun_ItemClick");
                    Assert.Empty(W<Allemex.Dodatki.Mail.Model.KontoPocztowe>(sesja));
                });
            });
        }

        [Fact]
        public void ReportDefinitionsListAddsADefinition()
        {
            NaSesji(sesja =>
            {
                // This list is opened through the report generator link rather than a menu item.
                // Only the add path is checked here.
                ZMenu<Allemex.Dodatki.Raporty.DefinicjaRaportu_Lista>("Link_GeneratorRaportow_OpenLink", lista =>
                {
                    using (Gdy<Allemex.Dodatki.Raporty.DefinicjaRaportu_Okno>(okno => { Field<TextEdit>(okno, "Nazwa").EditValue = "Zakupy"; Obsluz(okno, "Przycisk_OK_Click"); }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    Assert.Equal("Zakupy", W<Allemex.Dodatki.Raporty.DefinicjaRaportu>(sesja).Single().Nazwa);
                });
            });
        }

        [Fact]
        public void PartsWarehousesListAddsThroughTheEditorAndDeletes()
        {
            NaSesji(sesja =>
            {
                ZMenu<Allemex.DemontazPojazdow.ListaMagazynowCzesci_Okno>("MenuSlowniki_MagazynyCzesci_ItemClick", lista =>
                {
                    // The warehouse editor is matched only as an XtraForm and is accepted
                    // unchanged through its AcceptButton. Only the count of stored warehouses is
                    // checked, not the values.
                    using (Gdy<XtraForm>(okno => ((Button)okno.AcceptButton).PerformClick()))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    Assert.Single(W<Allemex.DemontazPojazdow.MagazynCzesci>(sesja));
                    using (Tak()) Obsluz(lista, "PrzyciskUsun_ItemClick");
                    Assert.Empty(W<Allemex.DemontazPojazdow.MagazynCzesci>(sesja));
                });
            });
        }

        [Fact]
        public void CostGroupPickerAddsAMainGroupByNameAndPicksIt()
        {
            NaSesji(sesja =>
            {
                Allemex.Dodatki.GrupaKosztow wybrana = null;
                // The picker is called directly, not through a menu. The Gdy scopes must be
                // registered before WybierzGrupeKosztow opens the picker window.
                OnSta(() =>
                {
                    using (Gdy<GrupaKosztow_Wybor>(okno =>
                    {
                        // Adding a main group asks for its name in a text window; "PALIWO" is
                        // typed there and confirmed.
                        using (Gdy<Allemex.Dodatki.Interfejs.Tekst_Okno>(t => { t.Wartosc.EditValue = "PALIWO"; Obsluz(t, "Przycisk_OK_Click"); }))
                            Obsluz(okno, "Menu_Drzewo_DodajGlowna_ItemClick");
                        var drzewo = Field<DevExpress.XtraTreeList.TreeList>(okno, "Drzewo");
                        // The newly added group is the only node in the tree, so focusing the
                        // first node selects it before OK.
                        drzewo.FocusedNode = drzewo.Nodes.FirstNode;
                        Obsluz(okno, "Przycisk_OK_Click");
                    }))
                        wybrana = Allemex.Odpady.xGrupaKosztow.WybierzGrupeKosztow(sesja);
                });
                // The ?. turns a null result, meaning nothing was picked, into a failed assertion
                // instead of a NullReferenceException.
                Assert.Equal("PALIWO", wybrana?.Nazwa);
            });
        }

        [Fact]
        public void PartsOpeningBalanceListOpensWithItsDocumentsAndDeletesOne()
        {
            NaSesji(sesja =>
            {
                // The document is saved before the list opens, so the grid loads it and shows one
                // row.
                new Allemex.DemontazPojazdow.BO_Czesci(sesja) { Numer = "BO/1" }.Save();
                ZMenu<Allemex.DemontazPojazdow.BO_Czesci_Lista>("MenuMagazyn_BO_Czesci_ItemClick", lista =>
                {
                    Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                    using (Tak()) Obsluz(lista, "PrzyciskUsun_ItemClick");
                    Assert.Empty(W<Allemex.DemontazPojazdow.BO_Czesci>(sesja));
                });
            });
        }

        [Fact]
        public void PartsScrappingListFlagsTheSelectedDocument()
        {
            NaSesji(sesja =>
            {
                new Allemex.Odpady.DemontazPojazdow.ZlomowanieCzesci(sesja) { Numer = "ZC/1" }.Save();
                ZMenu<Allemex.Odpady.DemontazPojazdow.ZlomowanieCzesci_Lista>("GrupaCzesci_ZlomowanieCzesci_LinkClicked", lista =>
                {
                    // The single saved document is the one the handler acts on. Its flag is
                    // expected to become 1.
                    Obsluz(lista, "Przycisk_UstawFlage_ItemClick");
                    Assert.Equal(1, W<Allemex.Odpady.DemontazPojazdow.ZlomowanieCzesci>(sesja).Single().Flaga);
                });
            });
        }

        [Fact]
        public void MessagesListMarksTheFocusedMessageRead()
        {
            NaSesji(sesja =>
            {
                new Wiadomosc(sesja) { Temat = "Nowa wersja" }.Save();
                ZMenu<Wiadomosc_Lista>("Powiadomienia_AlertClick", lista =>
                {
                    // With one saved message, the focused row is that message, and it should be
                    // marked read.
                    Obsluz(lista, "Przycisk_OznaczPrzeczytane_ItemClick");
                    Assert.True(W<Wiadomosc>(sesja).Single().Przeczytana);
                });
            });
        }
    
        [Fact]
        public void PdpListOpensTheFocusedEntryInItsWindowAndFlagsIt()
        {
            NaSesji(sesja =>
            {
                // Only the model name "Golf" matters to the assertion, because it must show up in
                // the PDP window's title.
                var pojazd = new Allemex.DemontazPojazdow.xMagazynSamochodow(sesja) { Marka = "VW", Model = "Golf", NumerRejestracyjny = "WX 1", Klasyfikacja = new Allemex.DemontazPojazdow.KlasyfikacjaPojazdu(sesja) { Kod = "16 01 04*" } };
                new Allemex.DemontazPojazdow.xPDPPojazdy(sesja) { Numer = "PDP/1", Pojazd = pojazd }.Save();
                string tytul = null;
                ZMenu<Allemex.DemontazPojazdow.ListaPDP_Okno>("GrupaEwidencjaPojazdow_PDP_LinkClicked", lista =>
                {
                    // The title is captured and the window closed inside the handler. The
                    // assertion runs after ZMenu has returned, outside the list's scope.
                    using (Gdy<Allemex.DemontazPojazdow.OknoPDP>(okno => { tytul = okno.Text; okno.Close(); }))
                        Obsluz(lista, "PrzciskModyfikuj_ItemClick");
                    // Flagging runs on the same list after its edit window has been closed.
                    Obsluz(lista, "Przycisk_UstawFlage_ItemClick");
                });
                Assert.Contains("Golf", tytul);
                Assert.Equal(1, W<Allemex.DemontazPojazdow.xPDPPojazdy>(sesja).Single().Flaga);
            });
        }
    }
}
