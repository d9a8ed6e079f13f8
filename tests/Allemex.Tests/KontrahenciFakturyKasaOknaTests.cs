/*
 * Drives the contractor, invoice, cash, excise and fee windows by calling their event handlers
 * through reflection, then reads results back through a fresh XPO session so that only what
 * reached the store counts. Obsluz calls a named handler with null sender and arguments. Klik does
 * the same while a WinForms timer answers any modal dialog the handler opens. WOknie builds and
 * shows a list window inside NaSesji and OnSta and passes the body its WidokListy grid view. Each
 * test seeds data, focuses or selects grid rows as a user would, then clicks and asserts.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Jobs of the contractor, invoice, cash, excise, document and fee windows as their lists and
    /// buttons run them, over a store of their own; results are checked in that store.
    /// </summary>
    public class KontrahenciFakturyKasaOknaTests
    {
        /// <summary>
        /// Finds the handler by name among public and non-public instance methods and calls it with
        /// null for both sender and event arguments, so the handler must not rely on them. A
        /// missing name makes GetMethod return null and the call fail with NullReferenceException,
        /// and two overloads of one name make it throw AmbiguousMatchException. An exception inside
        /// the handler arrives wrapped in TargetInvocationException, which the excise register test
        /// unwraps.
        /// </summary>
        internal static void Obsluz(object okno, string handler) =>
            okno.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(okno, new object[] { null, null });

        /// <summary>Runs the handler of the window; each modal window it opens meanwhile gets the answer.</summary>
        internal static void Klik(Control okno, string handler, Action<Form> odpowiedz)
        {
            // A System.Windows.Forms.Timer ticks through this thread's message loop. A handler
            // that calls ShowDialog runs a nested loop, so the ticks keep firing while Obsluz is
            // blocked and the dialog can be answered from inside it.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // Every 100 ms, the first visible modal form other than the form holding okno is
                // answered; FindForm lets okno be a panel hosted in a plain form. The answer must
                // close the dialog, by setting DialogResult or calling Close, or it is answered
                // again on the next tick. A handler that opens no dialog simply returns, and the
                // timer never acts.
                var d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno.FindForm() && f.Modal && f.Visible);
                if (d != null) odpowiedz(d);
            };
            zegar.Start();
            // Disposing in finally stops the timer even when the handler throws, so it cannot
            // answer the dialogs of a later test.
            try { Obsluz(okno, handler); }
            finally { zegar.Dispose(); }
        }

        /// <summary>
        /// Answers a yes/no confirmation with Yes; setting DialogResult on a modal form ends its
        /// ShowDialog.
        /// </summary>
        internal static void Tak(Form d) => d.DialogResult = DialogResult.Yes;

        /// <summary>Shows the window over the test's store and runs body on it.</summary>
        internal static void WOknie<T>(Func<T> nowe, Action<T, GridView> body) where T : Form => NaSesji(sesja => OnSta(() =>
        {
            // The window is disposed once body returns or throws, so a window made here is never
            // left open for the next test.
            using (var okno = nowe())
            {
                okno.Show();
                // Show raises the window's Load before body starts; the view passed on is the
                // window's WidokListy field as Field returns it.
                body(okno, Field<GridView>(okno, "WidokListy"));
            }
        }));

        /// <summary>
        /// Counts stored objects through a new Session on the default data layer, which holds no
        /// cached objects, so the count reflects what the windows committed rather than what is
        /// pending in their own sessions.
        /// </summary>
        static int Liczba<T>() => new XPCollection<T>(new Session(XpoDefault.DataLayer)).Count;

        [Fact]
        public void ContractorGroupListAddsAGroupInItsWindowAndDeletesIt()
        {
            WOknie(() => new Allemex.Kontrahenci.ListaGrupKontrahentow_Okno(), (lista, widok) =>
            {
                // The group dialog is filled and confirmed through its own OK handler, which must
                // store the group. The assertion reads it back through a fresh session, and Single
                // also proves that exactly one group was made.
                Klik(lista, "PrzyciskDodaj_ItemClick", d => { Field<TextEdit>(d, "Nazwa").Text = "Złomiarze"; Obsluz(d, "PrzyciskOK_Click"); });
                Assert.Equal("Złomiarze", new XPCollection<Allemex.Kontrahenci.GrupaKontrahentow>(new Session(XpoDefault.DataLayer)).Single().NazwaGrupy);
                // Delete acts on the focused row, so the new group at row 0 is focused before the
                // confirmation is answered Yes.
                widok.FocusedRowHandle = 0;
                Klik(lista, "PrzyciskUsun_ItemClick", Tak);
                Assert.Equal(0, Liczba<Allemex.Kontrahenci.GrupaKontrahentow>());
            });
        }

        [Fact]
        public void ContractorListAddsInTheDataWindowDropsACancelledOneAssignsAGroupAndDeletes()
        {
            WOknie(() => new Allemex.Kontrahenci.ListaKontrahentow_Okno(), (lista, widok) =>
            {
                // The group is stored before the assign window opens, so that window's list has it
                // at row 0.
                new Allemex.Kontrahenci.GrupaKontrahentow(XpoDefault.Session) { NazwaGrupy = "Huty" }.Save();
                // The contractor data window is saved by its non-public Zapisz method, invoked
                // without arguments, rather than by a button handler.
                Klik(lista, "przycisk_dodaj_ItemClick", d => { Field<TextEdit>(d, "Nazwa").Text = "Transbud"; d.GetType().GetMethod("Zapisz", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, null); });
                // A second add answered with Cancel must store nothing; Single on the next line
                // fails if it did.
                Klik(lista, "przycisk_dodaj_ItemClick", d => d.DialogResult = DialogResult.Cancel);
                var zapisany = new XPCollection<Allemex.Kontrahenci.xKontrahent>(new Session(XpoDefault.DataLayer)).Single();
                Assert.Equal("Transbud", zapisany.Nazwa);

                widok.FocusedRowHandle = 0;
                Klik(lista, "Przycisk_PrzypiszGrupe_ItemClick", d => { Field<GridView>(d, "WidokListy").FocusedRowHandle = 0; Obsluz(d, "PrzyciskOK_Click"); });
                // Reading by key through a new session shows that the group reached the store, not
                // only the list's copy.
                Assert.Equal("Huty", new Session(XpoDefault.DataLayer).GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(zapisany.Id).Grupa.NazwaGrupy);

                Klik(lista, "PrzyciskUsun_ItemClick", Tak);
                Assert.Equal(0, Liczba<Allemex.Kontrahenci.xKontrahent>());
            });
        }

        [Fact]
        public void ExciseExemptionListStoresTheNameAskedForAndDeletes()
        {
            WOknie(() => new Allemex.Akcyza.Slowniki.ZwolnienieOdAkcyzy_ListaOkno(), (lista, widok) =>
            {
                // Single requires the name dialog to hold exactly one TextEdit; DialogResult OK
                // closes it as a confirmation.
                Klik(lista, "PrzyciskDodaj_ItemClick", d => { All(d).OfType<TextEdit>().Single().Text = "Art. 31a"; d.DialogResult = DialogResult.OK; });
                Klik(lista, "PrzyciskDodaj_ItemClick", d => d.DialogResult = DialogResult.Cancel);
                Assert.Equal("Art. 31a", new XPCollection<Allemex.Akcyza.ZwolnienieOdAkcyzy>(new Session(XpoDefault.DataLayer)).Single().Nazwa);
                widok.FocusedRowHandle = 0;
                Klik(lista, "PrzyciskUsun_ItemClick", Tak);
                Assert.Equal(0, Liczba<Allemex.Akcyza.ZwolnienieOdAkcyzy>());
            });
        }

        [Fact]
        public void ExciseRegisterListAddsTheYearsRegisterWhosePrintoutNeedsTheOdbcLicence()
        {
            WOknie(() => new Allemex.Akcyza.Ewidencja.KEWW_Lista(), (lista, widok) =>
            {
                // Whatever number is typed, the stored register's Rok must equal the current year.
                Klik(lista, "Przycisk_Dodaj_ItemClick", d => { UiTest.All(d).OfType<DevExpress.XtraEditors.TextEdit>().Single().Text = "1/2026"; d.DialogResult = DialogResult.OK; });
                Assert.Equal(DateTime.Today.Year, new XPCollection<Allemex.Akcyza.Ewidencja.KEWW>(new Session(XpoDefault.DataLayer)).Single().Rok);
                widok.FocusedRowHandle = 0;
                // Opening the register's printout by double click must stop with
                // BrakLicencjiException. Reflection wraps that exception, so the inner exception
                // is checked.
                var blad = Assert.Throws<TargetInvocationException>(() => Obsluz(lista, "WidokListy_DoubleClick"));
                Assert.IsType<Allemex.Akcyza.Ewidencja.BrakLicencjiException>(blad.InnerException);
            });
        }

        [Fact]
        public void ContractorListSetsTheKindPickedInTheKindWindowAndOpensTheGmSswImport()
        {
            WOknie(() => new Allemex.Kontrahenci.ListaKontrahentow_Okno(), (lista, widok) =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(XpoDefault.Session) { Nazwa = "Transbud" };
                kontrahent.Save();
                // The contractor was saved outside the window, so the refresh handler must load it
                // before row 0 can be focused.
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                // The kind is set through the combo's EditValue and confirmed by the kind window's
                // OK handler; Rodzaj is stored as the enum's int value, hence the cast below.
                Klik(lista, "MenuSpecjalne_PrzypiszRodzaj_ItemClick", d => { Field<ImageComboBoxEdit>(d, "cmbRodzaj").EditValue = Allemex.Kontrahenci.Kontrahent_Rodzaj.Recykler; Obsluz(d, "Przycisk_OK_Click"); });
                Assert.Equal((int)Allemex.Kontrahenci.Kontrahent_Rodzaj.Recykler, new Session(XpoDefault.DataLayer).GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(kontrahent.Id).Rodzaj);

                string otwarte = null;
                // The import window's type name is recorded and the window is closed, so that
                // Klik's handler can return.
                Klik(lista, "MenuImportuj_GM_SSW_ItemClick", d => { otwarte = d.GetType().Name; d.Close(); });
                Assert.Equal("OknoImportGMSSW", otwarte);
            });
        }

        [Fact]
        public void BankTransferListDeletesTheFocusedTransferAfterAsking()
        {
            WOknie(() => new Allemex.Faktury.ListaPrzelewowBankowych_Okno(), (lista, widok) =>
            {
                new Allemex.Faktury.PrzelewBankowy(XpoDefault.Session) { Tytulem = "FV/1" }.Save();
                // Dane is reloaded so that the transfer saved outside the window shows in the
                // grid.
                Field<XPCollection>(lista, "Dane").Reload();
                widok.FocusedRowHandle = 0;
                Klik(lista, "Przycisk_Usun_ItemClick", Tak);
                Assert.Equal(0, Liczba<Allemex.Faktury.PrzelewBankowy>());
            });
        }

        [Fact]
        public void CashReceiptWindowStoresTheReceiptAsAPaymentIn()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // A cash register is stored first, since the receipt asserted below must name it.
                new Allemex.Kasa.xRejestrKasowy(sesja) { Nazwa = "Kasa" }.Save();
                using (var okno = new Allemex.Kasa.KPOkno())
                {
                    okno.Show();
                    Field<MemoEdit>(okno, "Tytulem").Text = "Zaliczka";
                    Field<CalcEdit>(okno, "Kwota").Value = 120m;
                    Obsluz(okno, "PrzyciskOK_Click");
                }
                var kp = new XPCollection<Allemex.Kasa.DokumentKasowy>(new Session(XpoDefault.DataLayer)).Single();
                // One tuple checks the register name, the title, the amount in Wplata and the
                // entry type together; the type is stored as the int of dktwWplata.
                Assert.Equal(("Kasa", "Zaliczka", 120m, (int)Allemex.Kasa.DokumentKasowyTypWpisuEnum.dktwWplata), (kp.Kasa.Nazwa, kp.Tytulem, kp.Wplata, kp.TypWpisu));
            }));
        }

        [Fact]
        public void VoucherListShowsThePeriodPickedInThePeriodWindow()
        {
            WOknie(() => new Allemex.Kasa.ListaKW_Okno(), (lista, widok) =>
            {
                // One voucher falls inside the month picked below and one falls outside it, so the
                // filtered list must hold only the first.
                new Allemex.Kasa.DokumentKasowy(XpoDefault.Session) { Numer = "KW/1", DataWystawienia = new DateTime(2024, 5, 10) }.Save();
                new Allemex.Kasa.DokumentKasowy(XpoDefault.Session) { Numer = "KW/2", DataWystawienia = new DateTime(2024, 7, 1) }.Save();
                Klik(lista, "MenuWidok_OkresCzasu_ItemClick", d =>
                {
                    Field<DateEdit>(d, "DataOd").DateTime = new DateTime(2024, 5, 1);
                    Field<DateEdit>(d, "DataDo").DateTime = new DateTime(2024, 5, 31);
                    d.DialogResult = DialogResult.OK;
                });
                // Dane must already be narrowed by the period window's OK answer alone, with no
                // further refresh call.
                Assert.Equal(new[] { "KW/1" }, Field<XPCollection>(lista, "Dane").Cast<Allemex.Kasa.DokumentKasowy>().Select(d => d.Numer));
            });
        }

        [Fact]
        public void ParkingListAddsTheParkingEditedInItsWindow()
        {
            WOknie(() => new Allemex.Oplaty.WodyOpadowe_Parking_Lista(), (lista, widok) =>
            {
                Klik(lista, "Przycisk_Dodaj_ItemClick", d =>
                {
                    Field<TextEdit>(d, "Nazwa").Text = "Plac A";
                    Field<CalcEdit>(d, "Powierzchnia").Value = 250m;
                    // PerformClick raises the button's Click event as a user click would, so
                    // whatever the dialog wires to that button runs.
                    Field<SimpleButton>(d, "Przycisk_OK").PerformClick();
                });
                var parking = new XPCollection<Allemex.Oplaty.WodyOpadowe_Parking>(new Session(XpoDefault.DataLayer)).Single();
                Assert.Equal(("Plac A", 250m), (parking.Nazwa, parking.Powierzchnia));
            });
        }

        [Fact]
        public void InvoiceListDeletesTheFocusedInvoiceAndOpensTheLinesReportAndTheCallsWindow()
        {
            // Otworz is called before the window is shown, as in each invoice-list test here.
            WOknie(() => { var o = new Allemex.Faktury.ListaFVAT_Okno(); o.Otworz(); return o; }, (lista, widok) =>
            {
                new Allemex.Faktury.FakturaVAT(XpoDefault.Session) { Numer = "FV/1", DataWystawienia = DateTime.Today }.Save();
                // The all-invoices filter is clicked after saving, so the new invoice is in the
                // list before row 0 is focused.
                Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuFiltry_Wszystkie").PerformClick();
                widok.FocusedRowHandle = 0;
                Klik(lista, "PrzyciskUsunDokument_ItemClick", Tak);
                Assert.Equal(0, Liczba<Allemex.Faktury.FakturaVAT>());

                string otwarte = null;
                // Generating payment calls must open the calls window; it is closed so that the
                // handler returns.
                Klik(lista, "MenuSpecjalne_GenerujWezwania_ItemClick", d => { otwarte = d.GetType().Name; d.Close(); });
                Assert.Equal("GenerowanieWezwanDoZaplatyOkno", otwarte);
                var glowne = Allemex.Program.OknoGlowne;
                // Program.OknoGlowne is cleared while the lines report opens and restored in
                // finally, so later tests find it as it was even if the handler throws.
                Allemex.Program.OknoGlowne = null;
                try { Obsluz(lista, "MenuRaporty_Raport_FVAT_PozycjeDokumentow_ItemClick"); }
                finally { Allemex.Program.OknoGlowne = glowne; }
                // The report is looked up among open forms after the handler has returned; the
                // last one open is checked for visibility and disposed by using.
                using (var raport = Application.OpenForms.OfType<Allemex.Raporty.Raport_FVAT_Dokumenty>().Last())
                    Assert.True(raport.Visible);
            });
        }

        [Fact]
        public void InvoiceSeriesPanelAddsASeriesInTheSeriesWindowAndDeletesIt()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // A visible layout entry for the Norrero invoice report is stored before the panel
                // is built.
                new Allemex.Dodatki.RaportUkladStronyDokumentu(sesja) { TypRaportu = typeof(Allemex.Raporty.FakturaVAT.Norrero).ToString(), Id = 3, Nazwa = "Norrero", Widoczny = true }.Save();
                using (var forma = new Form())
                {
                    // The series list is a control rather than a form, so it is hosted in a plain
                    // form; Klik's FindForm keeps that host from being taken for the dialog.
                    var panel = new Allemex.Faktury.SeriaFVATOknoLista();
                    forma.Controls.Add(panel);
                    forma.Show();
                    // Counts are taken relative to the series already stored, so the assertions
                    // hold whatever the store starts with.
                    int przed = Liczba<Allemex.Faktury.FakturaVATSeria>();
                    Klik(panel, "PrzyciskDodaj_Click", d => { Field<ComboBoxEdit>(d, "typ_dokumentu").Text = "Faktura VAT"; Obsluz(d, "PrzyciskOK_Click"); });
                    Assert.Equal(przed + 1, Liczba<Allemex.Faktury.FakturaVATSeria>());
                    // Adding a series must not create any balance account.
                    Assert.Equal(0, Liczba<Allemex.Faktury.KontoBilansowe>());
                    var widok = Field<GridView>(panel, "WidokListy");
                    // The new series is the only row whose Seria is null. Single throws if none or
                    // several rows match, and the matching row is focused for the delete.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((Allemex.Faktury.FakturaVATSeria)widok.GetRow(i)).Seria == null);
                    Klik(panel, "PrzyciskUsun_Click", Tak);
                    Assert.Equal(przed, Liczba<Allemex.Faktury.FakturaVATSeria>());
                }
            }));
        }

        [Fact]
        public void InvoiceListPreviewsItselfLandscape()
        {
            WOknie(() => { var o = new Allemex.Faktury.ListaFVAT_Okno(); o.Otworz(); return o; }, (lista, widok) =>
            {
                string podglad = null;
                // The landscape preview must open a form; its title is recorded only to prove that
                // one appeared, and then the form is closed.
                Klik(lista, "Przycisk_PodgladListy_Poziomo_ItemClick", d => { podglad = d.Text; d.Close(); });
                Assert.NotNull(podglad);
            });
        }

        [Fact]
        public void ContractorListTakesTheGroupOffAndMarksTheContractorInactive()
        {
            WOknie(() => new Allemex.Kontrahenci.ListaKontrahentow_Okno(), (lista, widok) =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(XpoDefault.Session) { Nazwa = "Transbud", Grupa = new Allemex.Kontrahenci.GrupaKontrahentow(XpoDefault.Session) { NazwaGrupy = "Huty" } };
                kontrahent.Save();
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                // Both handlers act on the focused contractor without any dialog, so they run
                // through Obsluz rather than Klik.
                Obsluz(lista, "MenuSpecjalne_UsunGrupe_ItemClick");
                Obsluz(lista, "MenuSpecjalne_Nieaktywny_ItemClick");
                var zapisany = new Session(XpoDefault.DataLayer).GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(kontrahent.Id);
                Assert.Null(zapisany.Grupa);
                Assert.True(zapisany.Nieaktywny);
            });
        }

        [Fact]
        public void InvoiceListSetsTheFocusedInvoiceAsUnsettled()
        {
            WOknie(() => { var o = new Allemex.Faktury.ListaFVAT_Okno(); o.Otworz(); return o; }, (lista, widok) =>
            {
                // The invoice is fully settled, 100 of 100 gross, so marking it unsettled must
                // bring KwotaRozliczona to 0.
                var faktura = new Allemex.Faktury.FakturaVAT(XpoDefault.Session) { Numer = "FV/1", DataWystawienia = DateTime.Today, RazemBrutto = 100m, KwotaRozliczona = 100m };
                faktura.Save();
                Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuFiltry_Wszystkie").PerformClick();
                widok.FocusedRowHandle = 0;
                Obsluz(lista, "MenuSpecjalne_UstawJakoNierozliczona_ItemClick");
                Assert.Equal(0m, new Session(XpoDefault.DataLayer).GetObjectByKey<Allemex.Faktury.FakturaVAT>(faktura.Id).KwotaRozliczona);
            });
        }

        [Fact]
        public void CashReceiptTakesTheContractorPickedInTheContractorList()
        {
            NaSesji(sesja => OnSta(() =>
            {
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Transbud" }.Save();
                new Allemex.Kasa.xRejestrKasowy(sesja) { Nazwa = "Kasa" }.Save();
                using (var okno = new Allemex.Kasa.KPOkno())
                {
                    okno.Show();
                    // The contractor picker's first row is focused and confirmed. The receipt
                    // window must then show the name in Kontrahent_Info before the receipt is
                    // saved.
                    Klik(okno, "Kontrahent_Wybierz_OpenLink", d => { Field<GridView>(d, "WidokListy").FocusedRowHandle = 0; Obsluz(d, "PrzyciskOK_Click"); });
                    Assert.Equal("Transbud", Field<MemoEdit>(okno, "Kontrahent_Info").Text);
                    Obsluz(okno, "PrzyciskOK_Click");
                }
                Assert.Equal("Transbud", new XPCollection<Allemex.Kasa.DokumentKasowy>(new Session(XpoDefault.DataLayer)).Single().Kontrahent.Nazwa);
            }));
        }

        [Fact]
        public void InvoiceListMarksTheSelectedInvoicesArchivedAndTakesTheMarkOff()
        {
            WOknie(() => { var o = new Allemex.Faktury.ListaFVAT_Okno(); o.Otworz(); return o; }, (lista, widok) =>
            {
                var faktura = new Allemex.Faktury.FakturaVAT(XpoDefault.Session) { Numer = "FV/1", DataWystawienia = DateTime.Today };
                faktura.Save();
                Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuFiltry_Wszystkie").PerformClick();
                // The archive handlers work on selected rows, so row 0 is selected rather than
                // only focused.
                widok.SelectRow(0);
                // Reads Archiwalny through a new session on each call, so each assertion sees the
                // stored value left by the last handler.
                bool Zapisany() => new Session(XpoDefault.DataLayer).GetObjectByKey<Allemex.Faktury.FakturaVAT>(faktura.Id).Archiwalny;
                Obsluz(lista, "MenuSpecjalne_Archiwum_Oznacz_ItemClick");
                Assert.True(Zapisany());
                Obsluz(lista, "MenuSpecjalne_Archiwum_Usun_ItemClick");
                Assert.False(Zapisany());
            });
        }

        [Fact]
        public void CashReceiptPreviewShowsTheReceiptsPrintout()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var okno = new Allemex.Kasa.KPOkno())
                {
                    okno.Show();
                    // Open forms are listed before the click, so the one new preview form is found
                    // with Except; Single fails if the click opened no form or more than one.
                    var przed = Application.OpenForms.Cast<Form>().ToList();
                    Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuDrukowanie_Podglad").PerformClick();
                    var podglad = Application.OpenForms.Cast<Form>().Except(przed).Single();
                    podglad.Close();
                }
            }));
        }

        [Fact]
        public void ContractorListNarrowedByNameShowsAllAgain()
        {
            WOknie(() => new Allemex.Kontrahenci.ListaKontrahentow_Okno(), (lista, widok) =>
            {
                new Allemex.Kontrahenci.xKontrahent(XpoDefault.Session) { Nazwa = "Transbud" }.Save();
                new Allemex.Kontrahenci.xKontrahent(XpoDefault.Session) { Nazwa = "Złomex" }.Save();
                // Narrowing by the text "Trans" leaves one of the two contractors in Dane; showing
                // all must bring back both.
                lista.AktualizujSzukajPolukiZFiltrem(false, "Trans");
                Assert.Equal(1, Field<XPCollection>(lista, "Dane").Count);
                Obsluz(lista, "PrzyciskPokazWszystkich_ItemClick");
                Assert.Equal(2, Field<XPCollection>(lista, "Dane").Count);
            });
        }
    }
}
