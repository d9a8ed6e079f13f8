/*
 * Drives the waste-card windows through their own handlers on the session NaSesji supplies, each
 * inside OnSta, and checks what is stored or shown afterwards. The annex 7 and decision tests fill
 * a window's fields directly, run its save or import handler, and read the records back through a
 * new Session on the same data layer, so the checks see stored rows rather than cached objects.
 * The installation test opens its window twice to see the saved branch come back. The export test
 * answers the modal Save dialog from a timer, and the KPO test reads the text of the print
 * preview.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Annex 7 window's save and form, the waste decisions list, the installation window's branch.</summary>
    public class KartyOdpadowTests : KeepsXpoDefaults
    {
        [Fact]
        public void AnnexSavedWithoutNumberTakesTheSeriesNextAndItsFormPrintsTheTypedEmail()
        {
            NaSesji(sesja =>
            {
                // This is the only contractor in the store, so the FindObject call with a null
                // criterion further down can only return this one.
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Firma Testowa", AdresEmail = "biuro@firma.pl" }.Save();
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new Zalacznik7_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        // Clicking Add opens a new Zalacznik7_Okno, and the last open form of that
                        // type is taken to be the one it created.
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                        var okno = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                        var dokument = Field<Zalacznik7>(okno, "dokument");
                        // The organizer is looked up in the document's own session because XPO
                        // requires referenced persistent objects to share the session of the
                        // object that holds them.
                        dokument.Organizator = dokument.Session.FindObject<Allemex.Kontrahenci.xKontrahent>(null);
                        // This e-mail differs from the contractor's AdresEmail, so the final check
                        // shows the typed value wins over the contractor's own.
                        dokument.OsobaOrganizujaca_Email = "jan@firma.pl";
                        // No Numer was set, so the number checked below must come from the save
                        // handler.
                        KontenerOknoTests.Obsluz(okno, "PrzyciskZapisz_Click");
                    }
                }));
                // Single also fails if the save stored more than one annex.
                var zalacznik = new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).Single();
                // The expected number is the first in the series, 0001, followed by a backslash
                // and the current year.
                Assert.Equal(("OID/ZAL7/0001\\" + DateTime.Now.Year, "jan@firma.pl"), (zalacznik.Numer, zalacznik.Organizator_Email));
            });
        }

        [Fact]
        public void DecisionIsMarkedActiveInItsRowAndImportedFromAnotherDatabase()
        {
            // The random server name keeps each run's source database separate, and the same
            // string is typed into the import prompt later.
            string zrodlo = MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "", "", "Filia");
            // The source decision is committed in its own unit of work before the window opens, so
            // the import has a stored row to copy.
            using (var uow = new UnitOfWork(XpoDefault.GetDataLayer(zrodlo, AutoCreateOption.DatabaseAndSchema)))
            {
                // This decision is not marked active and has an issuing authority, so the check
                // expects False and Starosta for it after import.
                new Decyzja(uow) { ZnakDecyzji = "DEC/9/2026", OrganWydajacy = "Starosta" };
                uow.CommitChanges();
            }
            NaSesji(sesja =>
            {
                new Decyzja(sesja) { ZnakDecyzji = "DEC/1/2026" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaDecyzjiOkno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // Row 0 is the only local decision, and it is ticked through the grid view
                        // so the window's own edit path runs.
                        widok.SetRowCellValue(0, widok.Columns["Aktywna"], true);
                        // The dialogs raised by the import are answered here: the one with a
                        // single text box gets the source connection string and OK, and another
                        // gets Yes.
                        using (UstawieniaSystemTests.Odpowiadaj(f => { All(f).OfType<TextEdit>().Single().EditValue = zrodlo; f.DialogResult = DialogResult.OK; }, f => f.DialogResult = DialogResult.Yes))
                            KontenerOknoTests.Obsluz(okno, "MenuImportuj_WybranaBaza_ItemClick");
                    }
                });
                // The local decision has no authority, which is why its expected text ends in a
                // space; both rows are sorted as strings before comparing.
                Assert.Equal(new[] { "DEC/1/2026 True ", "DEC/9/2026 False Starosta" },
                    new XPCollection<Decyzja>(new Session(sesja.DataLayer)).Select(d => d.ZnakDecyzji + " " + d.Aktywna + " " + d.OrganWydajacy).OrderBy(t => t));
            });
        }

        [Fact]
        public void InstallationTakesABranchOfTheDictionaryAndShowsItAgain()
        {
            NaSesji(sesja =>
            {
                // Being the only branch in the dictionary, it is the item at SelectedIndex 0.
                new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Baza Warszawa" }.Save();
                new Instalacja(sesja) { Nazwa = "Strzepiarka" }.Save();
                string pokazany = null;
                OnSta(() =>
                {
                    // The first pass picks the branch and saves; the second reopens the same
                    // installation, and pokazany keeps only the text shown on that pass.
                    for (int raz = 0; raz < 2; raz++)
                    {
                        // A new unit of work on each pass makes the second pass load the branch
                        // from the store rather than from the first pass's objects.
                        var uow = new UnitOfWork(sesja.DataLayer);
                        using (var okno = new Instalacja_Okno { Sesja = uow, xModel = uow.FindObject<Instalacja>(null) })
                        {
                            okno.Show();
                            var oddzial = Field<ComboBoxEdit>(okno, "cmbOddzial");
                            // The text is read before SelectedIndex is set, so it records what the
                            // window loaded, not what this test picked.
                            pokazany = oddzial.Text;
                            oddzial.SelectedIndex = 0;
                            KontenerOknoTests.Obsluz(okno, "PrzyciskOK_Click");
                            // The window edits objects in uow, so its changes reach the store only
                            // after this commit.
                            uow.CommitChanges();
                        }
                    }
                });
                Assert.Equal(("Baza Warszawa", true), (new XPCollection<Instalacja>(new Session(sesja.DataLayer)).Single().Oddzial?.Nazwa, pokazany.Contains("Baza Warszawa")));
            });
        }
            [Fact]
        public void DprRequestAndRipokListsExportTheirRowsAndTheRequestPicksItsContractorByName()
        {
            // The unique temp path lets the export write a new file, which is deleted once it has
            // been read.
            string plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            string[] kolumny = null, ripok = null;
            // It starts as true, so the expected False shows the grid's setting was actually read.
            bool edytowalna = true;
            NaSesji(sesja =>
            {
                new Allemex.Dokumenty.WniosekDPR(sesja) { NumerWniosku = "W/4/2026" }.Save();
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Stahlwerk GmbH" }.Save();
                OnSta(() =>
                {
                    using (var lista = new Allemex.Dokumenty.WniosekDPR_Lista())
                    using (var karty = new KPO_RIPOK_Lista())
                    using (var wybor = new Allemex.Kontrahenci.Forms.Kontrahent("Kontrahenci", new UnitOfWork(sesja.DataLayer), false))
                    {
                        lista.Show();
                        Application.DoEvents();
                        // Only the RIPOK list's export menu captions are checked, and its window
                        // is never shown.
                        ripok = Field<DevExpress.XtraBars.BarSubItem>(karty, "MenuEksportuj").ItemLinks.Select(l => l.Item.Caption).ToArray();
                        // The CSV export opens a modal save dialog and PerformClick does not
                        // return until that dialog closes; this timer ticks inside that dialog's
                        // message loop, looks for a modal form other than the list, types the path
                        // and presses Save.
                        var zegar = new Timer { Interval = 200 };
                        zegar.Tick += (s, e) =>
                        {
                            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != lista && f.Modal);
                            if (dialog == null) return;
                            // The timer is stopped before the dialog is filled in, so the dialog
                            // is only handled once.
                            zegar.Stop();
                            // The file name box of the standard dialog is matched either by its
                            // name or as the editable drop-down.
                            All(dialog).OfType<ComboBox>().First(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        };
                        zegar.Start();
                        Field<DevExpress.XtraBars.BarSubItem>(lista, "MenuEksportuj").ItemLinks.Select(l => l.Item).Single(i => i.Caption.Contains("CSV")).PerformClick();
                        zegar.Dispose();
                        // The contractor picker gets its own unit of work, and the check expects
                        // its visible columns to be Nazwa, NIP, Miasto, Ulica and its grid to be
                        // read-only.
                        wybor.Show();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(wybor, "WidokListy");
                        kolumny = widok.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(k => k.Visible).Select(k => k.FieldName).ToArray();
                        edytowalna = widok.OptionsBehavior.Editable;
                    }
                });
            });
            // The file is read after the session block has ended, so the export must already have
            // written the request number to disk.
            Assert.Contains("W/4/2026", System.IO.File.ReadAllText(plik));
            System.IO.File.Delete(plik);
            Assert.Contains(ripok, c => c.Contains("CSV"));
            Assert.Equal("Nazwa NIP Miasto Ulica False", string.Join(" ", kolumny) + " " + edytowalna);
        }
            [Fact]
        public void KpoSummaryPrintoutShowsTheCardsDateAndMass()
        {
            string tekst = null;
            NaSesji(sesja =>
            {
                // The card is never saved; the printout is built from this object in memory.
                var karta = new xKPO(sesja) { Numer = "1/KPO/2026", DataWystawienia = new DateTime(2026, 12, 15), MasaOdpadow = 1500m };
                OnSta(() =>
                {
                    karta.Drukuj(true, "Podsumowanie", false);
                    // The preview opened by Drukuj is taken to be the last open form; its first
                    // text box is read and then the preview is closed.
                    var podglad = Application.OpenForms.Cast<Form>().Last();
                    tekst = All(podglad).OfType<TextBox>().First().Text;
                    podglad.Close();
                });
            });
            // The card number is expected to be followed by three spaces and the issue date in
            // day.month.year form.
            Assert.Contains("1/KPO/2026   15.12.2026", tekst);
            Assert.Contains("1500", tekst);
        }
    }
}
