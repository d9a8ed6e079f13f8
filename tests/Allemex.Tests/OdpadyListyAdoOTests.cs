/*
 * Drives the A-O list windows of the Odpady module through their bar items and buttons. Each test
 * seeds objects into the session that NaSesji hands in and shows the windows inside OnSta. A
 * question or editor opened by a click blocks inside its own modal message loop, so a WinForms
 * timer started before the click answers or closes it from that loop. Results are read afterwards
 * through a new Session over the same data layer, so they show what was stored rather than what a
 * window's session still holds. Tests that clear Program.OknoGlowne restore it in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The list jobs wired in the Odpady windows (A-O part): opened as the main menu opens them, over
    /// a store of their own; results are checked in that store.
    /// </summary>
    public class OdpadyListyAdoOTests
    {
        /// <summary>Runs the action while every modal window other than the list gets the answer.</summary>
        static void Odpowiadajac(DialogResult Odpowiedz, Form Okno, Action Akcja)
        {
            // A WinForms timer ticks only while messages are pumped. The modal dialog's own loop
            // does that while Akcja is blocked in the click. Disposing the timer afterwards stops
            // the answering, and if no modal form ever appears the ticks find nothing and Akcja
            // simply returns.
            using (var zegar = new Timer { Interval = 100 })
            {
                // Skipping Okno keeps the list itself from being answered. Setting DialogResult on
                // a modal form closes it, so the click that opened it goes on with that answer.
                // Each tick answers the first such form it finds, so a second question in a row is
                // answered too.
                zegar.Tick += (s, e) => { var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x != Okno && x.Modal); if (f != null) f.DialogResult = Odpowiedz; };
                zegar.Start();
                Akcja();
            }
        }

        /// <summary>
        /// Raises the click of the window's bar item with the given field name, the way a menu or
        /// toolbar press would.
        /// </summary>
        static void Klik(Form okno, string pozycja) => Field<DevExpress.XtraBars.BarItem>(okno, pozycja).PerformClick();

        /// <summary>Stores two objects, shows the list, deletes its first row with the answer given, and counts what is left.</summary>
        static int PoUsunieciu<T>(Func<Form> Lista, string Przycisk, DialogResult Odpowiedz, Action<Session> Dodaj)
        {
            // Stays -1 unless the body runs, so an expected count of 1 or 2 cannot pass by
            // accident.
            int zostalo = -1;
            NaSesji(sesja =>
            {
                // Two objects are stored so the count shows exactly how many rows went: 2 after a
                // refused question, 1 after a confirmed delete.
                Dodaj(sesja);
                Dodaj(sesja);
                OnSta(() =>
                {
                    // The window is created only after both objects are saved, so the list it
                    // loads holds both. The using disposes it before the count is read.
                    using (var okno = Lista())
                    {
                        okno.Show();
                        // Processes pending messages so the shown list is ready before the delete
                        // is pressed.
                        Application.DoEvents();
                        Odpowiadajac(Odpowiedz, okno, () => Klik(okno, Przycisk));
                    }
                });
                // Counts through a new Session on the same data layer, so it sees the store after
                // the delete and not objects cached in sesja.
                zostalo = new XPCollection<T>(new Session(sesja.DataLayer)).Count;
            });
            return zostalo;
        }

        [Fact]
        public void PwkListDeletesTheFocusedDocumentOnlyAfterOk()
        {
            // Each PoUsunieciu call seeds two documents, so Cancel must leave 2 and OK must leave
            // 1. The second call expecting 1 rather than 3 relies on each NaSesji call starting
            // from an empty store.
            Action<Session> dodaj = s => new PotwierdzenieWystawieniaKontenera(s).Save();
            Assert.Equal(2, PoUsunieciu<PotwierdzenieWystawieniaKontenera>(() => new ListaPWK_Okno(), "PrzyciskUsun", DialogResult.Cancel, dodaj));
            Assert.Equal(1, PoUsunieciu<PotwierdzenieWystawieniaKontenera>(() => new ListaPWK_Okno(), "PrzyciskUsun", DialogResult.OK, dodaj));
        }

        [Fact]
        public void PwkListAddOpensTheEditorWhoseOkStoresTheNewDocument()
        {
            // The list starts empty, so the single grid row and the single stored document after
            // Add can only come from the editor.
            NaSesji(sesja => OnSta(() =>
            {
                using (var lista = new ListaPWK_Okno())
                {
                    lista.Show();
                    using (var zegar = new Timer { Interval = 100 })
                    {
                        // Polls for the PWK editor that Add opens and presses its OK. Once the
                        // editor is gone, later ticks find nothing until the timer is disposed.
                        zegar.Tick += (s, e) => { var okno = Application.OpenForms.OfType<PWKOkno>().FirstOrDefault(); if (okno != null) Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick(); };
                        zegar.Start();
                        Klik(lista, "PrzyciskDodaj");
                    }
                    // The grid row shows the list reloads after the editor closes, and the store
                    // check below shows OK saved the document.
                    Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                }
                Assert.Single(new XPCollection<PotwierdzenieWystawieniaKontenera>(new Session(sesja.DataLayer)));
            }));
        }

        [Fact]
        public void PwkListShowsTheValuesOfADocumentWhoseNewContractorWasStoredAndTakenInTheEditor()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // The editor works in its own UnitOfWork over the store's data layer. The new
                // document is created in it with the number the list must show later.
                var uow = new UnitOfWork(sesja.DataLayer);
                using (var okno = new PWKOkno { Sesja = uow, xModel = new PotwierdzenieWystawieniaKontenera(uow) { Numer = "PWK/7" } })
                {
                    okno.Show();
                    Application.DoEvents();
                    // The action passed to KontenerOknoTests.Gdy fills the xKontrahent_Zmien
                    // window: it types the contractor name and presses the button captioned OK,
                    // found among all its controls by text.
                    using (KontenerOknoTests.Gdy<xKontrahent_Zmien>(dane =>
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(dane, "Nazwa").Text = "ZGK Sulechów";
                        All(dane).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "OK").PerformClick();
                    }))
                        KontenerOknoTests.Obsluz(okno, "Link_DodajKontrahenta_OpenLink");
                    // OK on the editor stores the document together with the contractor taken from
                    // the contractor window.
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                }
                // A new list reads from the store, so the number and contractor name in its first
                // row show that both were saved and linked.
                using (var lista = new ListaPWK_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    Assert.Equal("PWK/7", widok.GetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(lista, "colNumer")));
                    Assert.Equal("ZGK Sulechów", widok.GetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(lista, "colKontrahent")));
                }
            }));
        }

        [Fact]
        public void ListsDeleteTheFocusedRowAfterTheQuestion()
        {
            // Each list follows the same two-then-one pattern. The PPO2 list is answered OK and
            // the rest Yes, and the RIPOK list and the waste catalogue delete through differently
            // named items. Two kinds get a waste code set before saving.
            Assert.Equal(1, PoUsunieciu<xPPO2>(() => new ListaPPO2_Okno(), "PrzyciskUsun", DialogResult.OK, s => new xPPO2(s).Save()));
            Assert.Equal(1, PoUsunieciu<xWZSprzet>(() => new ListaWZSprzet_Okno(), "PrzyciskUsun", DialogResult.Yes, s => new xWZSprzet(s).Save()));
            Assert.Equal(1, PoUsunieciu<Kontener>(() => new ListaKontenerow_Okno(), "PrzyciskUsun", DialogResult.Yes, s => new Kontener(s).Save()));
            Assert.Equal(1, PoUsunieciu<Allemex.Odpady.Magazyn>(() => new ListaMagazynow_Okno(), "PrzyciskUsun", DialogResult.Yes, s => new Allemex.Odpady.Magazyn(s).Save()));
            Assert.Equal(1, PoUsunieciu<ZrodloPochodzeniaOdpadu>(() => new ListaZrodelPochodzeniaOdpadu_Okno(), "PrzyciskUsun", DialogResult.Yes, s => new ZrodloPochodzeniaOdpadu(s).Save()));
            Assert.Equal(1, PoUsunieciu<KPO_RIPOK>(() => new KPO_RIPOK_Lista(), "Przycisk_Usun", DialogResult.Yes, s => new KPO_RIPOK(s).Save()));
            Assert.Equal(1, PoUsunieciu<xDWOdpady_Pozycja>(() => new ListaDWOdpady_Okno(), "PrzyciskUsun", DialogResult.Yes, s => new xDWOdpady_Pozycja(s) { KodOdpadu = "15 01 01" }.Save()));
            Assert.Equal(1, PoUsunieciu<KEZSEiE>(() => new KEZSEiE_Lista(), "PrzyciskUsun", DialogResult.Yes, s => new KEZSEiE(s).Save()));
            Assert.Equal(1, PoUsunieciu<xPWO>(() => new ListaPWO_Okno(), "PrzyciskUsun", DialogResult.Yes, s => new xPWO(s).Save()));
            Assert.Equal(1, PoUsunieciu<xKodOdpadu>(() => new KatalogOdpadow_Okno(), "MenuSpecjalne_Usun", DialogResult.Yes, s => new xKodOdpadu(s) { Kod = "15 01 01" }.Save()));
        }

        [Fact]
        public void FlagButtonsSetAndClearTheFlagOfTheSelectedRows()
        {
            NaSesji(sesja =>
            {
                // With one stored document, the flag buttons act on the only row.
                new PotwierdzenieWystawieniaKontenera(sesja).Save();
                OnSta(() =>
                {
                    using (var okno = new ListaPWK_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Klik(okno, "Przycisk_UstawFlage");
                        // The set flag is a single bit at position Config.ZestawID, for example 8
                        // when ZestawID is 3. It is read back from the store right after the
                        // click.
                        Assert.Equal(1 << Config.ZestawID, new XPCollection<PotwierdzenieWystawieniaKontenera>(new Session(sesja.DataLayer)).Single().Flaga);
                        Klik(okno, "Przycisk_UsunFlage");
                    }
                });
                // Read after the window is disposed, the cleared flag must have no bit set.
                Assert.Equal(0, new XPCollection<PotwierdzenieWystawieniaKontenera>(new Session(sesja.DataLayer)).Single().Flaga);
            });
        }

        [Fact]
        public void KezseieListShowsTheDefaultBranchsCardsOfItsYearAndArchivesTheSelected()
        {
            NaSesji(sesja =>
            {
                // A default branch is stored first so cards can be tied to it. The third card
                // below has no branch at all.
                var oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Główny", Domyslny = true };
                oddzial.Save();
                new KEZSEiE(sesja) { Oddzial = oddzial, RokKalendarzowy = "2024" }.Save();
                new KEZSEiE(sesja) { Oddzial = oddzial, RokKalendarzowy = "2023" }.Save();
                new KEZSEiE(sesja) { RokKalendarzowy = "2024" }.Save();
                OnSta(() =>
                {
                    // With RokEwidencji 2024 and the default branch, one of the three cards
                    // remains. The 2023 card fails the year and the branch-less 2024 card fails
                    // the branch.
                    using (var okno = new KEZSEiE_Lista { RokEwidencji = 2024 })
                    {
                        okno.Show();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        // The archive item works on the selection, so the only visible card is
                        // selected first.
                        widok.SelectRow(0);
                        Klik(okno, "MenuSpecjalne_Archiwalne_Oznacz");
                        // Show all drops the year and branch filter, so all three cards come back,
                        // the archived one included.
                        Klik(okno, "MenuWidok_PokazWszystkie");
                        Assert.Equal(3, widok.RowCount);
                    }
                });
                var karty = new XPCollection<KEZSEiE>(new Session(sesja.DataLayer));
                // Single also proves that only one card was marked archival, and that it is a 2024
                // card.
                Assert.Equal("2024", karty.Single(k => k.Archiwalna).RokKalendarzowy);
            });
        }

        [Fact]
        public void PwoListOkGivesTheFocusedDocument()
        {
            NaSesji(sesja =>
            {
                // This is the only document, so it is the focused row when OK is pressed.
                new xPWO(sesja) { Numer = "PWO/1" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaPWO_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        // OK hands out the focused document through WybranyDokument and ends the
                        // list with DialogResult OK.
                        Assert.Equal("PWO/1", okno.WybranyDokument.Numer);
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                });
            });
        }

        [Fact]
        public void WzEquipmentListRecalculatesTheSelectedDocumentsValue()
        {
            NaSesji(sesja =>
            {
                // Two lines of 12.5 and 7.5 net are tied to one document, so recalculation must
                // store their sum.
                var dokument = new xWZSprzet(sesja);
                new xWZSprzetPozycja(sesja) { Dokument = dokument, WartoscNetto = 12.5m }.Save();
                new xWZSprzetPozycja(sesja) { Dokument = dokument, WartoscNetto = 7.5m }.Save();
                dokument.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaWZSprzet_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Klik(okno, "MenuSpecjalne_Przelicz");
                    }
                });
                // 12.5 + 7.5 = 20, read from the store after the list is gone.
                Assert.Equal(20m, new XPCollection<xWZSprzet>(new Session(sesja.DataLayer)).Single().WartoscNetto);
            });
        }

        [Fact]
        public void PwoListImportItemOpensTheSageForteImportWindow()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var okno = new ListaPWO_Okno())
                {
                    okno.Show();
                    Form pokazane = null;
                    using (var zegar = new Timer { Interval = 100 })
                    {
                        // The first modal form found is remembered, so a later tick cannot replace
                        // it with null once it has closed. Close then runs on every tick, but only
                        // the first call matters.
                        zegar.Tick += (s, e) => { pokazane = pokazane ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal); pokazane?.Close(); };
                        zegar.Start();
                        // The click returns only after the modal import window has closed, so
                        // pokazane is set by the time it is checked.
                        Klik(okno, "MenuImportuj_SAGE_FORTE");
                    }
                    Assert.IsType<Import_PZ_WZ_Sage_Forte_Okno>(pokazane);
                }
            }));
        }

        [Fact]
        public void WarehousePickerGivesTheChosenWarehouseAndRefusesOkWithoutOne()
        {
            NaSesji(sesja =>
            {
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Główny" }.Save();
                OnSta(() =>
                {
                    // The picker is given the seeding session, whose only warehouse is Główny.
                    using (var okno = new Magazyn_Wybor { Sesja = sesja })
                    {
                        okno.Show();
                        Application.DoEvents();
                        var przycisk = Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK");
                        // OK with nothing chosen must leave WybranyMagazyn null.
                        przycisk.PerformClick();
                        Assert.Null(okno.WybranyMagazyn);
                        var magazyny = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "Magazyny");
                        // The first combo item is chosen, and OK is pressed again. That must give
                        // Główny and close with DialogResult OK.
                        magazyny.EditValue = magazyny.Properties.Items[0];
                        przycisk.PerformClick();
                        Assert.Equal("Główny", okno.WybranyMagazyn.NazwaMagazynu);
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                });
            });
        }

        [Fact]
        public void GoodsGroupTreeDeletesTheFocusedGroupAfterTheQuestion()
        {
            NaSesji(sesja =>
            {
                new GrupaTowaru(sesja) { Nazwa = "Metale" }.Save();
                OnSta(() =>
                {
                    using (var okno = new GrupaTowaru_Lista())
                    {
                        okno.Show();
                        Application.DoEvents();
                        // Refresh is pressed before the tree's first node is read and focused.
                        Klik(okno, "PrzyciskOdswiez");
                        var drzewo = Field<DevExpress.XtraTreeList.TreeList>(okno, "WidokDrzewa");
                        drzewo.FocusedNode = drzewo.Nodes[0];
                        // Delete acts on the focused node, and its question is answered Yes.
                        Odpowiadajac(DialogResult.Yes, okno, () => Klik(okno, "PrzyciskUsun"));
                    }
                });
                Assert.Empty(new XPCollection<GrupaTowaru>(new Session(sesja.DataLayer)));
            });
        }

        [Fact]
        public void GoodsGroupWindowKeepsTheParentOfTheGroupItOpensOnOk()
        {
            NaSesji(sesja =>
            {
                // Metale has no parent and Złom has Stal as its parent. Stal itself is never
                // opened in the editor.
                var metale = new GrupaTowaru(sesja) { Nazwa = "Metale" };
                metale.Save();
                var stal = new GrupaTowaru(sesja) { Nazwa = "Stal" };
                stal.Save();
                var zlom = new GrupaTowaru(sesja) { Nazwa = "Złom", Nadrzedna = stal };
                zlom.Save();
                OnSta(() =>
                {
                    foreach (var grupa in new[] { metale, zlom })
                    {
                        // Each group is opened in a fresh UnitOfWork and fetched there by key, so
                        // the editor works on the stored object.
                        var uow = new UnitOfWork(sesja.DataLayer);
                        using (var okno = new GrupaTowaru_Okno { Sesja = uow })
                        {
                            okno.xModel = uow.GetObjectByKey<GrupaTowaru>(grupa.Id);
                            okno.Show();
                            // Obsluz runs the handler named PrzyciskOK_Click on the editor.
                            KontenerOknoTests.Obsluz(okno, "PrzyciskOK_Click");
                        }
                    }
                });
                var zapisane = new XPCollection<GrupaTowaru>(new Session(sesja.DataLayer));
                // Each group becomes its name, a space and its parent's name. A missing parent
                // gives an empty string, hence "Metale " and "Stal ". The sorted list proves OK
                // kept Złom under Stal and gave Metale no parent.
                Assert.Equal(new[] { "Metale ", "Stal ", "Złom Stal" }, zapisane.Select(g => g.Nazwa + " " + g.Nadrzedna?.Nazwa).OrderBy(t => t));
            });
        }

        [Fact]
        public void PpoListReportItemsOpenTheirReportWindows()
        {
            var oknoGlowne = Allemex.Program.OknoGlowne;
            // Program.OknoGlowne is cleared for the test and restored in finally whatever the
            // outcome, so other tests see it unchanged.
            Allemex.Program.OknoGlowne = null;
            try
            {
                NaSesji(sesja => OnSta(() =>
                {
                    using (var lista = new ListaPPO2_Okno())
                    {
                        lista.Show();
                        // Both report items are clicked before either window is looked up. The
                        // newest open window of each type is taken and disposed after the check.
                        Klik(lista, "MenuRaporty_Raporty_PPO2_Okno");
                        Klik(lista, "MenuRaporty_PPO2_Dokumenty");
                        using (var raport = Application.OpenForms.OfType<Raporty_PPO2_Okno>().Last())
                        using (var dokumenty = Application.OpenForms.OfType<Raporty_PPO2_Dokumenty_Okno>().Last())
                            Assert.True(raport.Visible && dokumenty.Visible);
                    }
                }));
            }
            finally { Allemex.Program.OknoGlowne = oknoGlowne; }
        }

        [Fact]
        public void WasteCatalogueUpdateTellsTheRegisterCannotBeReachedAndKeepsTheCodes()
        {
            NaSesji(sesja =>
            {
                new xKodOdpadu(sesja) { Kod = "15 01 01" }.Save();
                OnSta(() =>
                {
                    using (var okno = new KatalogOdpadow_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        // The message that RaportyTests.Komunikat reports for the update click
                        // must be the ZSinBDO_Blad3 resource text. The grid must then still show
                        // the one stored code.
                        Assert.Equal(Allemex.Dodatki.LokalizacjaString.ZSinBDO_Blad3, RaportyTests.Komunikat(() => Klik(okno, "MenuSpecjalne_AktualizujKatalog")));
                        Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").RowCount);
                    }
                });
            });
        }

        [Fact]
        public void WasteCatalogueMarksAFavouriteAndShowsOnlyFavourites()
        {
            NaSesji(sesja =>
            {
                new xKodOdpadu(sesja) { Kod = "15 01 01" }.Save();
                new xKodOdpadu(sesja) { Kod = "15 01 02" }.Save();
                OnSta(() =>
                {
                    using (var okno = new KatalogOdpadow_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // xModel is the code currently selected in the list, so the favourite mark
                        // goes to it.
                        string ulubiony = okno.xModel.Kod;
                        Klik(okno, "Przycisk_Ulubiony");
                        // With only favourites shown, one row remains, and it must be the code
                        // that was marked.
                        Klik(okno, "Przycisk_Ulubione");
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal(ulubiony, okno.xModel.Kod);
                        // Showing all again brings both stored codes back.
                        Klik(okno, "Przycisk_Wszysko");
                        Assert.Equal(2, widok.RowCount);
                    }
                });
                // In the store, exactly one code is marked favourite.
                Assert.Single(new XPCollection<xKodOdpadu>(new Session(sesja.DataLayer)).Where(k => k.Ulubiony));
            });
        }
    }
}
