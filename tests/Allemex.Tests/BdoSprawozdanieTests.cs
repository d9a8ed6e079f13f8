/*
 * Exercises the annual waste report window against a fresh data layer. NaSesji swaps the default
 * data layer and session for new ones seeded with a 2025 report holding one section XI row, and
 * restores the old ones afterwards. NaOknie loads that report into its own unit of work, shows the
 * window, runs the body, presses OK and commits only when the window ends with OK. Kliknij selects
 * a tab by caption and presses a button while a timer answers each new modal form once. Zapisane
 * reads the report back through a separate session, so assertions see only committed data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki.BDO.GUI.SprawozdaniaOdpadowe;
using Allemex.Dodatki.BDO.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The annual waste report window: it shows the stored report with its sections, adds and
    /// deletes their rows through its dialogs, and imports through the register, which refuses here.
    /// </summary>
    public class BdoSprawozdanieTests
    {
        static void NaSesji(Action body)
        {
            // The previous defaults are kept and put back in finally, so later tests never inherit
            // this store, even when the body throws.
            var (warstwa, sesja) = (XpoDefault.DataLayer, XpoDefault.Session);
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try
            {
                // The seeded report is committed before the body runs, so the unit of work opened
                // in NaOknie can find it by year.
                using (var uow = new UnitOfWork())
                {
                    var sprawozdanie = new BDO_Sprawozdanie_Odpady(uow) { Rok = 2025 };
                    // This one section XI row is what the row-count, delete and import tests count
                    // on.
                    sprawozdanie.Dzial_XI.Add(new BDO_Sprawozdanie_Odpady_Dzial_XI(uow));
                    uow.CommitChanges();
                }
                body();
            }
            finally { (XpoDefault.DataLayer, XpoDefault.Session) = (warstwa, sesja); }
        }

        /// <summary>Opens the report as the main menu does and runs the body on it; OK commits.</summary>
        static void NaOknie(Action<BDO_Sprawozdanie_Odpady_Okno> body)
        {
            OnSta(() =>
            {
                // The window edits through this unit of work; nothing reaches the store unless the
                // final OK commits it.
                var sesja = new UnitOfWork();
                var sprawozdanie = sesja.FindObject<BDO_Sprawozdanie_Odpady>(CriteriaOperator.Parse("Rok = ?", 2025));
                using (var okno = new BDO_Sprawozdanie_Odpady_Okno { Sesja = sesja, xModel = sprawozdanie })
                {
                    // Showing the window and pumping messages lets it finish loading and bind its
                    // grids before the body reads row counts.
                    okno.Show();
                    Application.DoEvents();
                    body(okno);
                    // Pressing OK is what turns the window's edits into committed data. It happens
                    // even when a dialog inside was cancelled.
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    if (okno.DialogResult == DialogResult.OK) sesja.CommitChanges();
                }
            });
        }

        /// <summary>On the section's tab, clicks the button while each modal window it opens is answered by Odpowiedz.</summary>
        static void Kliknij(Form okno, string zakladka, string przycisk, Action<Form> odpowiedz)
        {
            var zakladki = Field<DevExpress.XtraLayout.TabbedControlGroup>(okno, "tabbedControlGroup1");
            // Single throws when no tab, or more than one, has that caption, so a renamed tab
            // fails the test here.
            zakladki.SelectedTabPage = zakladki.TabPages.Single(p => p.Text == zakladka);
            Application.DoEvents();
            // This is a Windows Forms timer, so its ticks run on this thread inside the message
            // loop of the modal dialog that PerformClick blocks on. That is how the answers get in
            // while the click has not yet returned.
            var zegar = new Timer { Interval = 50 };
            // Remembering answered forms keeps a dialog that lingers after its answer from being
            // answered twice. A chain of dialogs, such as a header followed by a waste dialog,
            // still gets each one answered in turn.
            var odpowiedziane = new System.Collections.Generic.HashSet<Form>();
            zegar.Tick += (s, e) =>
            {
                // Only modal forms other than the report window count, so any nonmodal window is
                // left alone.
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal && !odpowiedziane.Contains(f));
                if (dialog == null) return;
                odpowiedziane.Add(dialog);
                odpowiedz(dialog);
            };
            zegar.Start();
            Field<DevExpress.XtraEditors.SimpleButton>(okno, przycisk).PerformClick();
            // Disposing stops the timer so it cannot answer forms opened by a later step.
            zegar.Dispose();
        }

        /// <summary>
        /// A new session over the shared data layer sees only what was committed, not the window's
        /// pending changes.
        /// </summary>
        static BDO_Sprawozdanie_Odpady Zapisane() => new Session(XpoDefault.DataLayer).FindObject<BDO_Sprawozdanie_Odpady>(CriteriaOperator.Parse("Rok = ?", 2025));

        [Fact]
        public void WindowShowsTheReportAndOkStoresAnInstallationAddedThroughItsDialog()
        {
            NaSesji(() =>
            {
                NaOknie(okno =>
                {
                    // The grid shows the one section XI row seeded by NaSesji.
                    Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "Dzial_XI_WidokListy").RowCount);
                    Assert.Equal(2025, Convert.ToInt32(Field<DevExpress.XtraEditors.SpinEdit>(okno, "Rok").EditValue));
                    // The answer sets a coordinate on the dialog's model and presses its OK
                    // button, which must add a row to the section VI grid.
                    Kliknij(okno, "Dział VI", "Dzial_VI_Dodaj", dialog =>
                    {
                        ((BDO_Sprawozdanie_Odpady_Dzial_VI)dialog).xModel.WspolrzednaGeograficzna_X = "51.5";
                        ((Button)dialog.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                    });
                    Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "Dzial_VI_WidokListy").RowCount);
                });
                // Single checks that exactly one installation was stored, and the non-empty Oid
                // shows it was persisted with its own key.
                var instalacja = Zapisane().Dzial_VI.Single();
                Assert.Equal("51.5", instalacja.WspolrzednaGeograficzna_X);
                Assert.NotEqual(Guid.Empty, instalacja.Oid);
            });
        }

        [Fact]
        public void ExportOfSectionTwoIsStoredThroughItsDialogAndTheDialogOfItsWaste()
        {
            NaSesji(() =>
            {
                // Adding an export opens a header dialog and then a waste dialog. Each is
                // recognised by its type and sets its own field on the export model before OK, so
                // both values end on the one stored row.
                NaOknie(okno => Kliknij(okno, "Dział II - wywóz", "Dzial_II_Eksport_Dodaj", dialog =>
                {
                    if (dialog is BDO_Sprawozdanie_Odpady_okno_Dzial_II naglowek) ((BDO_Sprawozdanie_Odpady_Dzial_II_Eksport)naglowek.xModel).KrajDocelowy = "DE";
                    if (dialog is BDO_Sprawozdanie_Odpady_okno_Dzial_II_Odpad odpad) ((BDO_Sprawozdanie_Odpady_Dzial_II_Eksport)odpad.xModel).MasaOdpadow = 1.5m;
                    ((Button)dialog.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                }));
                var wywoz = Zapisane().Dzial_II_Eksport.Single();
                Assert.Equal(("DE", 1.5m), (wywoz.KrajDocelowy, wywoz.MasaOdpadow));
            });
        }

        [Fact]
        public void CreatingTheReportFillsCollectionFromTheYearsWasteReceiptsAndItsPreviewListsThem()
        {
            NaSesji(() =>
            {
                using (var uow = new UnitOfWork())
                {
                    // These are three receipts of 1500 kg and 2 Mg of 17 04 05 dated in 2025, plus
                    // 100 kg of 17 04 11 dated in 2024. Section XII should sum 1.5 + 2 = 3.5 Mg
                    // for 17 04 05 and leave the 2024 receipt out.
                    foreach (var (data, kod, ilosc, jednostka) in new[] { (new DateTime(2025, 3, 1), "17 04 05", 1500m, "kg"), (new DateTime(2025, 9, 1), "17 04 05", 2m, "Mg"), (new DateTime(2024, 12, 31), "17 04 11", 100m, "kg") })
                    {
                        var pz = new Allemex.Odpady.xPZOdpady(uow) { DataWystawienia = data };
                        pz.Pozycje.Add(new Allemex.Odpady.xPZOdpadyPozycja(uow) { KodOdpadu = kod, NazwaTowaru = "Złom stalowy", IloscTowaru = ilosc, Jednostka = jednostka });
                    }
                    uow.CommitChanges();
                }
                string podglad = null;
                NaOknie(okno =>
                {
                    // The answer does nothing, so creating the report must finish without a modal
                    // form waiting for input.
                    Kliknij(okno, "Dział XII", "Przycisk_UtworzSprawozdanie", dialog => { });
                    Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "Dzial_XII_WidokListy").RowCount);
                    // The preview opens as a modal form; the text of its first control is kept and
                    // the form closed so the click can return.
                    Kliknij(okno, "Dział XII", "Przycisk_PodgladWydruku", dialog => { podglad = dialog.Controls[0].Text; dialog.Close(); });
                });
                var odpad = Zapisane().Dzial_XII.Single().Odpady.Single();
                Assert.Equal(("17 04 05", 3.5m), (odpad.KodOdpadu_Kod, odpad.MasaOdpadow));
                Assert.Contains("za rok 2025", podglad);
                Assert.Contains("17 04 05 Złom stalowy: 3.5 Mg", podglad);
            });
        }

        [Fact]
        public void CancelledDialogAddsNothing()
        {
            NaSesji(() =>
            {
                // Cancelling the add dialog must leave table 6 empty even though NaOknie still
                // presses OK and commits.
                NaOknie(okno => Kliknij(okno, "Dział XIII - tabela 6", "Dzial_XIII_Tabela6_Dodaj", dialog => dialog.DialogResult = DialogResult.Cancel));
                Assert.Empty(Zapisane().Dzial_XIII_Instalacja_Unieszkodliwianie);
            });
        }

        [Fact]
        public void DeleteAnsweredYesRemovesTheFocusedRow()
        {
            NaSesji(() =>
            {
                NaOknie(okno =>
                {
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "Dzial_XI_WidokListy").FocusedRowHandle = 0;
                    // The delete question is answered Yes with row 0 focused, which is the seeded
                    // section XI row.
                    Kliknij(okno, "Dział XI", "Przycisk_Dzial_XI_Usun", pytanie => pytanie.DialogResult = DialogResult.Yes);
                });
                Assert.Empty(Zapisane().Dzial_XI);
            });
        }

        [Fact]
        public void AddingSectionNineProcessingOpensTheDialogOfTheGroupsRowAndStoresItsQuantity()
        {
            NaSesji(() =>
            {
                using (var uow = new UnitOfWork())
                {
                    // The processing row carries an equipment group, so Add opens the details
                    // dialog of that existing row.
                    var grupa = new BDO_Sprawozdanie_Odpady_GrupaSprzetu(uow) { NumerGrupy = "1", Wartosc = 1 };
                    uow.FindObject<BDO_Sprawozdanie_Odpady>(CriteriaOperator.Parse("Rok = ?", 2025)).Dzial_IX_Przetwarzanie.Add(new BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie(uow) { GrupaSprzetu = grupa });
                    uow.CommitChanges();
                }
                NaOknie(okno => Kliknij(okno, "Dział IX - przetwarzanie", "Dzial_IX_Przetwarzanie_Dodaj", dialog =>
                {
                    ((BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly)dialog).xModel.Zatowarzanie = 7m;
                    ((Button)dialog.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                }));
                // Single also shows that the quantity went onto the existing row and no second
                // processing row was created.
                Assert.Equal(7m, Zapisane().Dzial_IX_Przetwarzanie.Single().Zatowarzanie);
            });
        }

        [Fact]
        public void DeletingTheFirstProcessingRowOfSectionNineZeroesItsQuantities()
        {
            NaSesji(() =>
            {
                using (var uow = new UnitOfWork())
                {
                    // The quantities start non-zero so that zeroing them is visible after the
                    // delete.
                    uow.FindObject<BDO_Sprawozdanie_Odpady>(CriteriaOperator.Parse("Rok = ?", 2025)).Dzial_IX_Przetwarzanie.Add(new BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie(uow) { Zatowarzanie = 5m, ObchodzilSie_ODPADY = 2m });
                    uow.CommitChanges();
                }
                NaOknie(okno =>
                {
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "Dzial_IX_Przetwarzanie_WidokListy").FocusedRowHandle = 0;
                    // Deleting the first section IX processing row asks nothing. It keeps the row
                    // and zeroes its quantities, which the Single read-back relies on.
                    Kliknij(okno, "Dział IX - przetwarzanie", "Dzial_IX_Przetwarzanie_Usun", dialog => { });
                });
                var wiersz = Zapisane().Dzial_IX_Przetwarzanie.Single();
                Assert.Equal((0m, 0m), (wiersz.Zatowarzanie, wiersz.ObchodzilSie_ODPADY));
            });
        }

        [Fact]
        public void ImportFromTheRegisterSaysItCannotBeReachedAndKeepsTheRows()
        {
            NaSesji(() =>
            {
                string tytul = null;
                // The register cannot be reached, so the import shows a message titled with the
                // section's name. It is answered OK and its title kept.
                NaOknie(okno => Kliknij(okno, "Dział XI", "Przycisk_Dzial_XI_Importuj", komunikat => { tytul = komunikat.Text; komunikat.DialogResult = DialogResult.OK; }));
                Assert.Equal("Dział XI", tytul);
                // The failed import leaves the seeded row in place.
                Assert.Single(Zapisane().Dzial_XI);
            });
        }
    }
}
