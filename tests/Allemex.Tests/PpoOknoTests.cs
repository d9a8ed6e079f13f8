/*
 * Exercises the PPO document window, xPPO_Okno, against a separate store per test. NaMagazynie
 * swaps XPO's default data layer and session for a new store seeded with a yearly PPO series, next
 * number 7, and restores the old defaults afterwards. Message boxes and dialogs block the button
 * clicks that raise them. Timers on the UI thread handle them: OkNa captures and closes message
 * boxes, and ZDialogiem hands each visible dialog of a type to a callback. The tests cover the
 * defaults when the main window opens the window, availability from a record card, adding a line,
 * and OK's numbering and refusals.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>The PPO document window (xPPO_Okno), on a fresh in-memory store with a default PPO series.</summary>
    public class PpoOknoTests
    {
        /// <summary>Runs the body with a fresh store as XPO's default, holding the default series PPO (no BDO sending).</summary>
        static void NaMagazynie(Action<IDataLayer> body)
        {
            // The previous defaults are kept here so the finally block can put them back even if
            // the body throws.
            var warstwa = XpoDefault.DataLayer; var sesja = XpoDefault.Session;
            // A new GUID in the server name gives each call its own store. DatabaseAndSchema lets
            // XPO create the database and tables on first use.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), AutoCreateOption.DatabaseAndSchema);
            // The default session must follow the new layer, or code that uses XpoDefault.Session
            // would still reach the old store.
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try
            {
                using (var uow = new UnitOfWork(XpoDefault.DataLayer))
                {
                    // Yearly numbering with next number 7 is why documents dated 2026 are expected
                    // as 007/PPO/2026.
                    new PPO_SeriaDokumentow(uow) { Nazwa = "PPO", Seria = "PPO", KolejnyNumer = 7, Typ = Allemex.Dodatki.TypNumeracji.Roczna, BDO_Przeslij = false };
                    uow.CommitChanges();
                }
                body(XpoDefault.DataLayer);
            }
            finally { XpoDefault.DataLayer = warstwa; XpoDefault.Session = sesja; }
        }

        /// <summary>Opens the window on the document, presses OK and gives back the messages it showed.</summary>
        static List<string> OkNa(UnitOfWork sesja, xPPO dokument, Action<xPPO_Okno> przed = null)
        {
            // Every message text shown while OK runs is collected in order.
            var komunikaty = new List<string>();
            // A message box shown during the click blocks PerformClick until it closes. This timer
            // ticks inside that modal loop, records the text and closes the box.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // Message boxes are found by type name. ToList copies the set first, because
                // closing a form changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // The text is read from the form's non-public msgbox_text field by reflection.
                    komunikaty.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f));
                    f.Close();
                }
            };
            using (var okno = new xPPO_Okno { Sesja = sesja, xModel = dokument })
            {
                okno.Show();
                Application.DoEvents();
                // przed runs before the timer starts, so message boxes it triggers are not
                // collected unless it handles them.
                przed?.Invoke(okno);
                zegar.Start();
                try { Field<SimpleButton>(okno, "PrzyciskOK").PerformClick(); }
                finally { zegar.Stop(); }
                // OkNa serves only cases where OK is refused: the window must still be shown
                // afterwards.
                Assert.True(okno.Visible);
            }
            return komunikaty;
        }

        [Fact]
        public void TheMainWindowsPpoLinkOpensTheWindowOnANewDocumentOfTheDefaultSeries()
        {
            NaMagazynie(warstwa => OnSta(() =>
            {
                // The main window is created without running its constructor, so only the link
                // handler's own code runs.
                var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                // Program.OknoGlowne is cleared for the call and restored in finally.
                var oknoGlowne = Allemex.Program.OknoGlowne;
                Allemex.Program.OknoGlowne = null;
                try
                {
                    // The link shows the window as a dialog: it is read while shown, then closed.
                    xPPO_Okno okno = null;
                    bool dodaj = true;
                    // The handler reads the window and its Dodaj state while it is shown as a
                    // dialog, then closes it so the link's call returns.
                    ZDialogiem<xPPO_Okno>(f => { okno = f; dodaj = Field<SimpleButton>(f, "PrzyciskDodaj").Enabled; f.Close(); },
                        () => typeof(StacjaDemontazu.OknoGlowne).GetMethod("GrupaEwidencjaOdpadow_PPO_LinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(glowne, new object[] { null, null }));
                    // A new document starts with GenerujNazweDokumentu.Nazwa as its number, dated
                    // today, in the default PPO series with BDO sending off as that series sets.
                    Assert.Equal(GenerujNazweDokumentu.Nazwa, okno.xModel.Numer);
                    Assert.Equal(DateTime.Today, okno.xModel.DataWystawienia);
                    Assert.Equal("PPO", okno.xModel.Seria.Seria);
                    Assert.False(okno.xModel.BDO_Przeslij);
                    // With no record card chosen, Dodaj is disabled. The card tests below expect
                    // it enabled.
                    Assert.False(dodaj);
                }
                finally { Allemex.Program.OknoGlowne = oknoGlowne; }
            }));
        }

        [Fact]
        public void ARecordCardWithMassLeftShowsItsAvailabilityAndLetsALineBeAdded()
        {
            NaMagazynie(warstwa => OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                var dokument = new xPPO(sesja) { KEO = new xKEO(sesja) { Numer = "KEO/1", BDO_Razem_Przyjeto = 50m } };
                using (var okno = new xPPO_Okno { Sesja = sesja, xModel = dokument })
                {
                    okno.Show();
                    Application.DoEvents();
                    // Availability is the card's 50 received with nothing passed on.
                    Assert.Equal(50m, Field<CalcEdit>(okno, "KartaEwidencji_Dostepnosc").EditValue);
                    Assert.True(Field<SimpleButton>(okno, "PrzyciskDodaj").Enabled);
                }
            }));
        }

        /// <summary>While the action runs, each dialog of type T that opens is handled by obsluz.</summary>
        internal static void ZDialogiem<T>(Action<T> obsluz, Action akcja) where T : Form
        {
            var zegar = new Timer { Interval = 100 };
            // Only visible forms are handled. ToList copies the set before the callback closes or
            // answers a form.
            zegar.Tick += (s, e) => { foreach (T f in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList()) obsluz(f); };
            zegar.Start();
            // Stop runs in finally, so a failing action cannot leave the timer handling dialogs in
            // later tests.
            try { akcja(); } finally { zegar.Stop(); }
        }

        [Fact]
        public void PickingAKeoCardLinksItToTheDocumentWithItsAvailability()
        {
            NaMagazynie(warstwa => OnSta(() =>
            {
                // The card is committed through its own unit of work, so the pick list must load
                // it from the store.
                using (var uow = new UnitOfWork(warstwa)) { new xKEO(uow) { Numer = "KEO/7", BDO_Razem_Przyjeto = 30m, BDO_Razem_Przekazano = 10m }; uow.CommitChanges(); }
                var sesja = new UnitOfWork(warstwa);
                var dokument = new xPPO(sesja);
                using (var okno = new xPPO_Okno { Sesja = sesja, xModel = dokument })
                {
                    okno.Show();
                    Application.DoEvents();
                    // The pick dialog chooses the first entry, the only card, and answers OK.
                    ZDialogiem<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(f => { Field<ListBox>(f, "Lista").SelectedIndex = 0; f.DialogResult = DialogResult.OK; },
                        () => Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuKartaEwidencji_KEO").PerformClick());
                    // The picked card must be loaded into the window's session, since XPO objects
                    // from different sessions cannot reference each other.
                    Assert.Same(sesja, dokument.KEO.Session);
                    Assert.Equal("KEO/7", Field<TextEdit>(okno, "KartaEwidencji").Text);
                    // Availability is received minus passed on: 30 − 10 = 20.
                    Assert.Equal(20m, Field<CalcEdit>(okno, "KartaEwidencji_Dostepnosc").EditValue);
                    Assert.True(Field<SimpleButton>(okno, "PrzyciskDodaj").Enabled);
                }
            }));
        }

        [Fact]
        public void DodajOpensTheLineWindowOnANewLineOfTheDocumentsWasteAndCancelLeavesNoLine()
        {
            NaMagazynie(warstwa => OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                // The line window should take its waste code and card from these document values.
                var dokument = new xPPO(sesja) { KEO = new xKEO(sesja) { Numer = "KEO/1", BDO_Razem_Przyjeto = 50m }, KodOdpadu = "16 02 14" };
                xPPO_Pozycja linia = null;
                string tytul = null;
                using (var okno = new xPPO_Okno { Sesja = sesja, xModel = dokument })
                {
                    okno.Show();
                    Application.DoEvents();
                    // The line window is cancelled once its new line and title have been read.
                    ZDialogiem<xPPO_Pozycja_Okno>(f => { linia = f.xModel; tytul = f.Text; f.DialogResult = DialogResult.Cancel; },
                        () => Field<SimpleButton>(okno, "PrzyciskDodaj").PerformClick());
                }
                Assert.Equal("16 02 14", linia.KodOdpadu);
                Assert.Equal("Pozycja PPO", tytul);
                Assert.Same(dokument.KEO, linia.KEO);
                // Cancelling leaves no line on the document.
                Assert.Empty(dokument.LPozycje);
            }));
        }

        [Fact]
        public void OkWithNoSourceDocumentAsksForALineAndStoresNothing()
        {
            NaMagazynie(warstwa => OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                // With no lines and neither an intake nor an issue number set, OK is refused with
                // a request to add a line.
                var dokument = new xPPO(sesja) { DataWystawienia = new DateTime(2026, 3, 5) };
                Assert.Equal(new[] { "Dodaj pozycję do przyjęcia!" }, OkNa(sesja, dokument));
                // The number was taken from the series before the check, as the window gives it.
                Assert.Equal("007/PPO/2026", dokument.Numer);
                // Nothing is stored after the refusal.
                Assert.Empty(new XPCollection<xPPO>(new Session(warstwa)));
            }));
        }

        [Fact]
        public void AnotherSeriesChosenNumbersTheDocumentAndGivesItsBdoSetting()
        {
            NaMagazynie(warstwa => OnSta(() =>
            {
                // A second, non-default series with BDO sending on and yearly numbering starting
                // at 1.
                using (var uow = new UnitOfWork(warstwa)) { new PPO_SeriaDokumentow(uow) { Nazwa = "B", Seria = "PPOB", KolejnyNumer = 1, Domyslna = false, Typ = Allemex.Dodatki.TypNumeracji.Roczna, BDO_Przeslij = true }; uow.CommitChanges(); }
                var sesja = new UnitOfWork(warstwa);
                var dokument = new xPPO(sesja) { DataWystawienia = new DateTime(2026, 3, 5) };
                OkNa(sesja, dokument, okno =>
                {
                    var serie = Field<ComboBoxEdit>(okno, "cmbSeria");
                    serie.SelectedItem = serie.Properties.Items.Cast<PPO_SeriaDokumentow>().Single(s => s.Seria == "PPOB");
                    // Choosing the series sets the window's BDO checkbox from it before OK.
                    Assert.True(Field<CheckEdit>(okno, "BDO_Przeslij").Checked);
                });
                // The number comes from the chosen series: 1 padded to 001, then PPOB and 2026.
                Assert.Equal("001/PPOB/2026", dokument.Numer);
            }));
        }

        [Fact]
        public void OkPressedAgainAfterAFailedSaveOfAnIssueKeepsItsAmountsNegative()
        {
            NaMagazynie(warstwa => OnSta(() =>
            {
                // A stored document already holds the number the default series gives next, so
                // every OK on the new one is refused.
                using (var uow = new UnitOfWork(warstwa)) { new xPPO(uow) { Numer = "007/PPO/2026" }; uow.CommitChanges(); }
                var sesja = new UnitOfWork(warstwa);
                // KPONumer set makes this an issue, whose line amounts are stored negative.
                var dokument = new xPPO(sesja) { DataWystawienia = new DateTime(2026, 3, 5), KPONumer = 4 };
                var linia = new xPPO_Pozycja(sesja) { IloscTowaru = 150m, WartoscNetto = 300m };
                dokument.Pozycje.Add(linia);
                // The number the series gives is taken: the first OK and the second are refused.
                Assert.Equal(new[] { "Dokument o podanym numerze już istnieje w bazie!" }, OkNa(sesja, dokument, okno =>
                {
                    // The first OK's message box is closed by the Gdy handler. Only the second
                    // OK's message is collected by OkNa.
                    KontenerOknoTests.Gdy<Form>(f => f.Close(), "MessageBox");
                    Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                }));
                // After two refused OKs the amounts are negated once, 150 → −150 and 300 → −300,
                // and not flipped back.
                Assert.Equal((-150m, -300m), (linia.IloscTowaru, linia.WartoscNetto));
            }));
        }

        [Fact]
        public void OkOnAnIntakeAndAnIssueAtOnceIsRefused()
        {
            NaMagazynie(warstwa => OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                // Setting both PPONumer and KPONumer makes the document an intake and an issue at
                // once, which OK refuses.
                Assert.Equal(new[] { "Błąd przyjęcia i wydania!" }, OkNa(sesja, new xPPO(sesja) { PPONumer = 3, KPONumer = 4 }));
            }));
        }

        [Fact]
        public void OkOnAnIssueOfAKpoStoresItNumberedFromTheDefaultSeriesMadeWhenThereIsNone()
        {
            // NaSesji instead of NaMagazynie: no PPO series is seeded, so OK has to make the
            // default one.
            NaSesji(_ => OnSta(() =>
            {
                var sesja = new UnitOfWork(XpoDefault.DataLayer);
                var dokument = new xPPO(sesja) { DataWystawienia = new DateTime(2026, 3, 5), KPONumer = 4 };
                dokument.Pozycje.Add(new xPPO_Pozycja(sesja) { KodOdpadu = "15 01 01", IloscTowaru = 150m });
                using (var okno = new xPPO_Okno { Sesja = sesja, xModel = dokument })
                {
                    okno.Show();
                    Application.DoEvents();
                    Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
                var zapisany = new XPCollection<xPPO>(new Session(XpoDefault.DataLayer)).Single();
                // The created default series numbers with the month: 1 padded to 001, PPO, month
                // 03 and year 2026 from the issue date.
                Assert.Equal(("001/PPO/03/2026", true), (zapisany.Numer, zapisany.Seria.Domyslna));
                // On an issue the stored line amount is negated, 150 → −150.
                Assert.Equal(-150m, zapisany.LPozycje.Single().IloscTowaru);
            }));
        }
    }
}
