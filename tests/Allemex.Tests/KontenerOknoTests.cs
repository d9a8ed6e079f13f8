/*
 * Tests the container window and the lists that open it, and provides two helpers that other test
 * classes import statically. Obsluz invokes a private instance handler by name with a null sender
 * and null arguments. Gdy polls every 100 ms for an open modal window of a given type and acts on
 * it once. It returns its timer so a using block disposes it after the call that opens the window.
 * WOknie shows the window on a container reloaded into a new unit of work. The tests cover the
 * station shown for new and listed containers, the kind picker, a scale that fails to open, report
 * pickup, and printing with and without a client.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The container window (KontenerOkno), opened as the container list of the main menu opens it,
    /// over a store of its own; results are checked in that store.
    /// </summary>
    public class KontenerOknoTests
    {
        /// <summary>
        /// Sender and arguments are both null, so a handler that reads either would throw.
        /// GetMethod returns null for an unknown name, and the Invoke call then throws.
        /// </summary>
        internal static void Obsluz(object okno, string handler) =>
            okno.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(okno, new object[] { null, null });

        /// <summary>Acts on the modal window of type T (whose type's name holds Nazwa, when given) once it is shown.</summary>
        internal static Timer Gdy<T>(Action<T> akcja, string Nazwa = "") where T : Form
        {
            // A Windows Forms Timer ticks on the UI thread only while a message loop runs. A modal
            // window's own loop provides one, so the action runs inside that window's modal run.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // With the default empty Nazwa, Contains matches every type name. The Modal check
                // skips non-modal instances of T.
                var okno = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal && f.GetType().Name.Contains(Nazwa));
                if (okno == null) return;
                // The timer is stopped before the action runs, so a later tick cannot act a second
                // time.
                zegar.Stop();
                akcja(okno);
            };
            zegar.Start();
            return zegar;
        }

        /// <summary>Shows the window on the container in a unit of work of the store, as the list does.</summary>
        static void WOknie(Session sesja, Kontener kontener, Action<KontenerOkno, Kontener> body)
        {
            OnSta(() =>
            {
                // The unit of work is neither committed nor disposed here.
                var uow = new UnitOfWork(sesja.DataLayer);
                // GetObjectByKey loads the container into that unit of work, so the window and
                // body work on the same copy, apart from sesja.
                using (var okno = new KontenerOkno { Sesja = uow, xModel = uow.GetObjectByKey<Kontener>(kontener.Id) })
                {
                    okno.Show();
                    body(okno, okno.xModel);
                }
            });
        }

        [Fact]
        public void ContainerListOfTheMainMenuAddsTheContainerTypedAtTheFirstStationByNameOnOk()
        {
            NaSesji(sesja =>
            {
                // Zakład B is stored before Zakład A, so showing Zakład A means the window did not
                // simply take the first station in storage order.
                new ObiektStacji(sesja) { NazwaObiektuPWK = "Zakład B" }.Save();
                new ObiektStacji(sesja) { NazwaObiektuPWK = "Zakład A" }.Save();
                string pokazany = null;
                var oknoGlowne = Allemex.Program.OknoGlowne;
                // The program's main window is cleared for the test and restored in finally, even
                // if a step throws.
                Allemex.Program.OknoGlowne = null;
                try
                {
                    OnSta(() =>
                    {
                        // GetUninitializedObject builds the main window without running its
                        // constructor, leaving only the menu handler's own code to run.
                        var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                        Obsluz(glowne, "MenuCRM_ListaKontenerow_Okno_ItemClick");
                        // The handler is expected to have opened the list, and Last takes the most
                        // recently opened one.
                        using (var lista = Application.OpenForms.OfType<ListaKontenerow_Okno>().Last())
                        using (Gdy<KontenerOkno>(okno =>
                        {
                            pokazany = Field<ComboBoxEdit>(okno, "cmbOddzial").Text;
                            Field<TextEdit>(okno, "Nazwa").Text = "KP-7";
                            Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        }))
                            Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    });
                }
                finally { Allemex.Program.OknoGlowne = oknoGlowne; }
                Assert.Equal("Zakład A", pokazany);
                // Single requires exactly one container to have been stored by OK.
                var zapisany = new XPCollection<Kontener>(new Session(sesja.DataLayer)).Single();
                Assert.Equal("Zakład A", zapisany.ObiektPWK.NazwaObiektuPWK);
                Assert.Equal("KP-7", zapisany.Nazwa);
            });
        }

        [Fact]
        public void OkOnAListedContainerShowsItsOwnStationAndTheListStoresItAsPrinted()
        {
            NaSesji(sesja =>
            {
                new ObiektStacji(sesja) { NazwaObiektuPWK = "Baza" }.Save();
                // Baza is stored first, so seeing Zakład A shows the window uses the container's
                // own station.
                var kontener = new Kontener(sesja) { Nazwa = "KP7", ObiektPWK = new ObiektStacji(sesja) { NazwaObiektuPWK = "Zakład A" } };
                kontener.Save();
                string pokazany = null;
                OnSta(() =>
                {
                    using (var lista = new ListaKontenerow_Okno())
                    {
                        lista.Show();
                        Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                        // Close ends the modal run once the OK handler has been called by name.
                        using (Gdy<KontenerOkno>(okno => { pokazany = Field<ComboBoxEdit>(okno, "cmbOddzial").Text; Obsluz(okno, "PrzyciskOK_Click"); okno.Close(); }))
                            Obsluz(lista, "WidokListy_DoubleClick");
                    }
                });
                Assert.Equal("Zakład A", pokazany);
                // A fresh session confirms the printed flag reached the store.
                Assert.True(new Session(sesja.DataLayer).GetObjectByKey<Kontener>(kontener.Id).IsDataPrinted);
            });
        }

        [Fact]
        public void KindPickerGivesTheFocusedKindAndCancelRestoresTheContainersKindOrNone()
        {
            NaSesji(sesja =>
            {
                new RodzajKontenera(sesja) { Nazwa = "KP7" }.Save();
                new RodzajKontenera(sesja) { Nazwa = "KP10" }.Save();
                var kontener = new Kontener(sesja);
                kontener.Save();
                WOknie(sesja, kontener, (okno, model) =>
                {
                    var rodzaj = Field<ComboBoxEdit>(okno, "cmbRodzaj");
                    // The first cancel happens while the container has no kind, so both the model
                    // and the combo text must stay empty.
                    using (Gdy<RodzajKontenera_Lista>(w => w.DialogResult = DialogResult.Cancel))
                        Obsluz(okno, "cmbRodzaj_Wybierz_OpenLink");
                    Assert.Null(model.Rodzaj);
                    Assert.Equal("", rodzaj.Text);
                    using (Gdy<RodzajKontenera_Lista>(w =>
                    {
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(w, "WidokListy");
                        widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((RodzajKontenera)widok.GetRow(i)).Nazwa == "KP10");
                        Obsluz(w, "Przycisk_OK_Click");
                    }))
                        Obsluz(okno, "cmbRodzaj_Wybierz_OpenLink");
                    Assert.Equal("KP10", model.Rodzaj.Nazwa);
                    // Only the combo text changes here. The cancel that follows must put back the
                    // model's kind, KP10.
                    rodzaj.Text = "KP7";
                    using (Gdy<RodzajKontenera_Lista>(w => w.DialogResult = DialogResult.Cancel))
                        Obsluz(okno, "cmbRodzaj_Wybierz_OpenLink");
                    Assert.Equal("KP10", rodzaj.Text);
                });
            });
        }

        [Fact]
        public void ReadingAScaleWhosePortDoesNotOpenHoldsNoPortAndLeavesNoWeight()
        {
            NaSesji(sesja =>
            {
                var kontener = new Kontener(sesja);
                kontener.Save();
                WOknie(sesja, kontener, (okno, model) =>
                {
                    // The weight is set beforehand so that reading zero proves the handler cleared
                    // it.
                    model.AktualnaWagaBrutto = 12.5m;
                    // A port name expected not to open.
                    Field<ComboBoxEdit>(okno, "cmbMiernik").Text = "COM_BRAK";
                    Obsluz(okno, "cmbMiernik_Pobierz_OpenLink");
                    // No scale object is kept after the failed open.
                    Assert.Null(Globalne.Wagi);
                    Assert.Equal(0m, model.AktualnaWagaBrutto);
                    // The fetch link stays enabled after the failure.
                    Assert.True(Field<HyperLinkEdit>(okno, "cmbMiernik_Pobierz").Enabled);
                });
            });
        }

        [Fact]
        public void ContainerPickedUpByGeneratedReportHidesTheGaugeAndTheScaleChoice()
        {
            NaSesji(sesja =>
            {
                // A container whose pickup method is GenerujRaport.
                var kontener = new Kontener(sesja) { _MetodaOdbioru = Kontener.MetodaOdbioru.GenerujRaport };
                kontener.Save();
                WOknie(sesja, kontener, (okno, model) =>
                {
                    Assert.False(Field<DevExpress.XtraGauges.Win.GaugeControl>(okno, "Masa_Kontener").Visible);
                    Assert.False(Field<ComboBoxEdit>(okno, "cmbMiernik").Enabled);
                    // The scale choice is expected to show "Maskara" while disabled.
                    Assert.Equal("Maskara", Field<ComboBoxEdit>(okno, "cmbMiernik").Text);
                });
            });
        }

        [Fact]
        public void PrintingTheEmptyVehicleReportForTheContainersClientClosesTheWindowAndMarksItPrinted()
        {
            NaSesji(sesja =>
            {
                var klient = new Dostawca_Odbiorca(sesja) { Nazwa = "Transbud" };
                klient.Save();
                // Samochod stores the client's Id, which ties the container to Transbud.
                var kontener = new Kontener(sesja) { KodKreskowy = "K01", Samochod = klient.Id };
                kontener.Save();
                WOknie(sesja, kontener, (okno, model) =>
                {
                    var pozycja = Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuDrukowanie_Drukuj");
                    // The print item is driven by its Tag, set here to 6 before the click.
                    pozycja.Tag = 6;
                    pozycja.PerformClick();
                    // Either outcome counts: the window may be disposed or just hidden.
                    Assert.True(okno.IsDisposed || !okno.Visible);
                    Assert.True(model.IsDataPrinted);
                });
            });
        }

        [Fact]
        public void PrintingWithoutAClientWarnsAndKeepsTheWindowOpen()
        {
            NaSesji(sesja =>
            {
                var kontener = new Kontener(sesja);
                kontener.Save();
                WOknie(sesja, kontener, (okno, model) =>
                {
                    string komunikat = null;
                    // A separate timer is used because the message box is matched by type name
                    // rather than by a Form type that Gdy could take.
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox"));
                        if (f == null) return;
                        zegar.Stop();
                        // The texts of all the box's controls and its caption are joined, so
                        // "Uwaga" is found wherever it appears.
                        komunikat = string.Join(" ", All(f).Select(c => c.Text)) + f.Text;
                        f.Close();
                    };
                    zegar.Start();
                    var pozycja = Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuDrukowanie_Drukuj");
                    pozycja.Tag = 6;
                    pozycja.PerformClick();
                    // If no box ever appeared, komunikat stays null and the next assertion fails.
                    zegar.Dispose();
                    Assert.Contains("Uwaga", komunikat);
                    Assert.True(okno.Visible);
                });
            });
        }
    }
}
