/*
 * Tests the excise windows and records: the default branch of a new delivery document, the
 * solid-fuel type windows, the delivery item window, the quality certificate lists and windows,
 * the KEWW register list and its printout, and the delivery list with its postal-code report. Each
 * test works on a data layer from NowaWarstwa. Some tests put that layer into the XpoDefault
 * globals and restore them in finally; others get a session from NaSesji. Windows are driven
 * inside UiTest.OnSta: shown, pumped with DoEvents, filled through controls read by UiTest.Field,
 * and confirmed by clicking their buttons. Stored results are then read back through a new
 * Session, and the ZMenu helper answers the modal dialogs that list buttons open.
 */
using System;
using System.Linq;
using Allemex.Akcyza;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Excise records (Akcyza): fuel delivery documents and their settings.
    /// </summary>
    public class AkcyzaTests
    {
        [Fact]
        public void NewDeliveryDocumentStartsOnTheDefaultActiveBranch()
        {
            // XpoDefault.DataLayer is process-wide, so the previous layer is kept and put back in
            // finally; otherwise later tests would keep reading this test's branches.
            var before = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            try
            {
                var sesja = new Session(XpoDefault.DataLayer);
                new DefinicjaOddzialu(sesja) { Opis = "Filia", Domyslny = false }.Save();
                // Stary is default but inactive and is saved before Centrala. Expecting Centrala
                // therefore shows that an inactive default is passed over even when it comes
                // first. Filia shows that an active branch that is not default is not picked
                // either.
                new DefinicjaOddzialu(sesja) { Opis = "Stary", Domyslny = true, NieAktywny = true }.Save();
                new DefinicjaOddzialu(sesja) { Opis = "Centrala", Domyslny = true }.Save();

                // The document gets its own Session on the same layer, so it can see the branches
                // only through what sesja's Save calls wrote to the layer.
                var dokument = new DokumentDostawy(new Session(XpoDefault.DataLayer));
                Assert.Equal("Centrala", dokument.Oddzial.Opis);
                Assert.Equal(SIWZ.Para.enTyp.WydaniePaliw, (SIWZ.Para.enTyp)dokument.TypDokumentu);
            }
            finally { XpoDefault.DataLayer = before; }
        }

        [Fact]
        public void FuelTypeWindowSavesTheTypeAndTheListShowsIt()
        {
            var warstwa = NowaWarstwa();
            UiTest.OnSta(() =>
            {
                // The type is not saved before the window opens, so the fresh Session read below
                // can find it only if the OK click stores it.
                var typ = new TypPaliwaStalego(new Session(warstwa));
                using (var okno = new TypPaliwaStalego_Podglad { xModel = typ })
                {
                    okno.Show();
                    System.Windows.Forms.Application.DoEvents();
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "Nazwa").Text = "Orzech";
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                }
                // A new Session reads from the layer rather than from the window's object, so this
                // checks that the name was stored, not just set.
                Assert.Equal("Orzech", new Session(warstwa).GetObjectByKey<TypPaliwaStalego>(typ.Id).Nazwa);
                // The list is only checked to open and stay visible; its rows are not examined.
                using (var lista = new TypPaliwaStalego_Lista())
                {
                    lista.Show();
                    System.Windows.Forms.Application.DoEvents();
                    Assert.True(lista.Visible);
                }
            });
        }

        [Fact]
        public void FuelTypeListHandsBackTheFocusedTypeOnOk()
        {
            NaSesji(sesja =>
            {
                new TypPaliwaStalego(sesja) { Nazwa = "Orzech" }.Save();
                new TypPaliwaStalego(sesja) { Nazwa = "Groszek" }.Save();
                UiTest.OnSta(() =>
                {
                    using (var lista = new TypPaliwaStalego_Lista())
                    {
                        lista.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var widok = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        // Focusing the second row rather than the first shows that OK hands back
                        // the focused row and not just the first one. The expected row is taken
                        // from GetRow(1) instead of by name, so the check does not depend on the
                        // grid's sort order.
                        widok.FocusedRowHandle = 1;
                        var wybrany = (TypPaliwaStalego)widok.GetRow(1);
                        UiTest.Field<DevExpress.XtraEditors.SimpleButton>(lista, "Przycisk_OK").PerformClick();
                        Assert.Equal(System.Windows.Forms.DialogResult.OK, lista.DialogResult);
                        Assert.NotNull(lista.xModel);
                        Assert.Equal(wybrany.Id, lista.xModel.Id);
                    }
                });
            });
        }

        [Fact]
        public void DeliveryItemWindowSavesTheQuantityAndKeepsTheCnCode()
        {
            var warstwa = NowaWarstwa();
            UiTest.OnSta(() =>
            {
                // Kod_CN is set here and read back below as KodCN from a fresh session. The check
                // therefore covers the code surviving the save made through the window, not only
                // its display in the Kod_CN box.
                var pozycja = new DokumentDostawy_Pozycja(new Session(warstwa)) { NazwaWyrobu = "Węgiel kamienny", Kod_CN = "2701", Jednostka = "t", Adnotacja = "" };
                using (var okno = new DokumentDostawy_Pozycja_Okno { Pozycja = pozycja })
                {
                    okno.Show();
                    System.Windows.Forms.Application.DoEvents();
                    Assert.Equal("2701", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "Kod_CN").Text);
                    UiTest.Field<DevExpress.XtraEditors.CalcEdit>(okno, "Ilosc").EditValue = 12.5M;
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                }
                var zapisana = new Session(warstwa).GetObjectByKey<DokumentDostawy_Pozycja>(pozycja.Id);
                Assert.Equal("2701", zapisana.KodCN);
                // No exemption is chosen in the window, so the stored item is expected to carry
                // none.
                Assert.Null(zapisana.Zwolnienie_Id);
            });
        }
        [Fact]
        public void DeliveryItemWindowKeepsTheProductPickedFromTheList()
        {
            NaSesji(sesja =>
            {
                var towar = new Allemex.Odpady.Towar(sesja) { NazwaTowaru = "Ekogroszek", KodCN = "2701", Jednostka = "t" };
                towar.Save();
                // The item lives in its own Session on the same layer as the goods. It stays
                // unsaved until the window's save button is clicked.
                var pozycja = new DokumentDostawy_Pozycja(new Session(sesja.DataLayer)) { NazwaWyrobu = "", Kod_CN = "", Jednostka = "", Adnotacja = "" };
                UiTest.OnSta(() =>
                {
                    using (var okno = new DokumentDostawy_Pozycja_Okno { Pozycja = pozycja })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        // Setting the lookup's EditValue to the goods' Id stands in for picking
                        // them from the list. The next assertion shows that the window copies the
                        // goods' name into its NazwaWyrobu box.
                        UiTest.Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbNazwaWyrobu").EditValue = towar.Id;
                        Assert.Equal("Ekogroszek", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "NazwaWyrobu").Text);
                        UiTest.Field<DevExpress.XtraEditors.CalcEdit>(okno, "Ilosc").EditValue = 3M;
                        UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                    }
                });
                // This is read after the window is disposed and through a fresh Session, so it
                // checks the stored link to the goods, not the box's text.
                Assert.Equal(towar.Id, new Session(sesja.DataLayer).GetObjectByKey<DokumentDostawy_Pozycja>(pozycja.Id).Towar_Id);
            });
        }
        [Fact]
        public void CertificateListShowsStoredCertificatesAndItsRequirementsDictionaryAddsARow()
        {
            var before = XpoDefault.DataLayer;
            var beforeSession = XpoDefault.Session;
            XpoDefault.DataLayer = NowaWarstwa();
            // Both XPO globals point at this test's layer and are restored in finally, so its
            // certificates and requirement rows don't stay reachable through them in later tests.
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try
            {
                var sesja = new UnitOfWork(XpoDefault.DataLayer);
                new SwiadectwoJakosciPaliwStalych(sesja) { Numer = "SJ / 7", DataWystawienia = new DateTime(2026, 3, 2), RodzajPaliwaStalego = "Pellet" }.Save();
                // A UnitOfWork holds Save calls in memory until CommitChanges, which writes the
                // certificate to the layer.
                sesja.CommitChanges();
                UiTest.OnSta(() =>
                {
                    using (var lista = new SwiadectwoJakosciPaliw_Lista { Sesja = sesja })
                    {
                        lista.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var widok = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("SJ / 7", ((SwiadectwoJakosciPaliwStalych)widok.GetRow(0)).Numer);
                    }
                    // A new certificate's window fills its defaults on opening.
                    using (var okno = new SwiadectwoJakosciPaliw_Okno { Sesja = sesja, xModel = new SwiadectwoJakosciPaliwStalych(sesja) })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        // Only the start of the default fuel kind is checked, so text following
                        // that prefix may change without breaking the test.
                        Assert.StartsWith("Paliwo do celów specjalnych", (string)UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "RodzajPaliwaStalego").EditValue);
                    }
                    var slownikSesja = new Session(XpoDefault.DataLayer);
                    using (var slownik = new SwiadectwoJakosciPaliw_WymaganiaJakosciowe_Lista { Sesja = slownikSesja })
                    {
                        slownik.Show();
                        System.Windows.Forms.Application.DoEvents();
                        // The Add button is read by reflection on the base dictionary list type
                        // with non-public instance binding, because reflection on a derived type
                        // doesn't return private fields declared in its base class.
                        var dodaj = typeof(SwiadectwoJakosciPaliw_Slownik_Lista).GetField("Przycisk_Dodaj", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        ((DevExpress.XtraBars.BarButtonItem)dodaj.GetValue(slownik)).PerformClick();
                        System.Windows.Forms.Application.DoEvents();
                    }
                });
                // Exactly one requirement row must be stored after the single Add click, so a
                // click that added nothing or added twice fails here.
                Assert.Single(new XPCollection<WymaganiaJakosciowePaliwaStalego>(new Session(XpoDefault.DataLayer)));
            }
            finally { XpoDefault.DataLayer = before; XpoDefault.Session = beforeSession; }
        }
        [Fact]
        public void CertificateKeepsTheShownSeriesAndItsStoredFuelTypeAndDateWhenConfirmed()
        {
            var sesja = new UnitOfWork(NowaWarstwa());
            new SwiadectwoJakosciPaliw_SeriaNumeracji(sesja) { Seria = "SJ" }.Save();
            var zapisane = new SwiadectwoJakosciPaliwStalych(sesja) { Numer = "SJ / 3", DataWystawienia = new DateTime(2026, 3, 2), RodzajPaliwaStalego = "Pellet", SystemCertyfikacji = "ISO" };
            zapisane.Save();
            sesja.CommitChanges();
            var nowe = new SwiadectwoJakosciPaliwStalych(sesja);
            UiTest.OnSta(() =>
            {
                // The unsaved certificate is confirmed first and the stored one second, both in
                // the same UnitOfWork.
                foreach (var model in new[] { nowe, zapisane })
                    using (var okno = new SwiadectwoJakosciPaliw_Okno { Sesja = sesja, xModel = model })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        if (model == nowe) UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "7";
                        UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }
            });
            // The window joins the series with the typed number: series "SJ" and number "7" give
            // "SJ / 7". These checks read the in-memory objects, not the layer.
            Assert.Equal("SJ / 7", nowe.Numer);
            // The stored certificate was confirmed without edits, so its fuel kind, system and
            // date must survive rather than be replaced by the defaults a new certificate gets.
            Assert.Equal("Pellet", zapisane.RodzajPaliwaStalego);
            Assert.Equal("ISO", zapisane.SystemCertyfikacji);
            Assert.Equal(new DateTime(2026, 3, 2), zapisane.DataWystawienia);
        }
        [Fact]
        public void ExciseRegisterListShowsTheRegistersAndItsPrintoutStaysBehindTheOdbcLicence()
        {
            var before = XpoDefault.DataLayer;
            var beforeSession = XpoDefault.Session;
            XpoDefault.DataLayer = NowaWarstwa();
            try
            {
                // The program's start-up makes its connection's session the default one.
                var sesja = XpoDefault.Session = new Session(XpoDefault.DataLayer);
                var rejestr = new Allemex.Akcyza.Ewidencja.KEWW(sesja) { Numer = "KEWW/1/2026", Kod = "27101943", Rok = 2026 };
                rejestr.Save();
                UiTest.OnSta(() =>
                {
                    using (var okno = new Allemex.Akcyza.Ewidencja.KEWW_Lista())
                    {
                        okno.Show();
                        // The list is refreshed before counting, so the row count reflects the
                        // register saved above.
                        UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Odswiez").PerformClick();
                        var widok = UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("KEWW/1/2026", ((Allemex.Akcyza.Ewidencja.KEWW)widok.GetRow(0)).Numer);
                    }
                });
                // The printout is called directly, without a window, and is expected to stop with
                // BrakLicencjiException.
                Assert.Throws<Allemex.Akcyza.Ewidencja.BrakLicencjiException>(() => rejestr.Drukuj(true, null));
            }
            finally { XpoDefault.DataLayer = before; XpoDefault.Session = beforeSession; }
        }
    

        [Fact]
        public void DeliveryListShowsTheDocumentsAndTheMonthsTownsWithoutPostalCodeGetOne()
        {
            var before = XpoDefault.Session;
            // Only the default Session is swapped here. The documents and the window share it, and
            // the check at the end reads through a separate Session on the same layer.
            XpoDefault.Session = new Session(NowaWarstwa());
            try
            {
                var sesja = XpoDefault.Session;
                new DokumentDostawy(sesja) { Numer = "1", DataWystawienia = new DateTime(2026, 5, 4), Odbior_Miasto = "Nysa" }.Save();
                new DokumentDostawy(sesja) { Numer = "2", DataWystawienia = new DateTime(2026, 5, 9), Odbior_Miasto = "Brzeg", Odbior_KodPocztowy = "49-300" }.Save();
                new DokumentDostawy(sesja) { Numer = "3", DataWystawienia = new DateTime(2026, 4, 30), Odbior_Miasto = "Opole" }.Save();
                UiTest.OnSta(() =>
                {
                    using (var okno = new DokumentDostawy_Lista())
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var dane = (System.Collections.IEnumerable)UiTest.Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource;
                        Assert.Equal(3, dane.Cast<DokumentDostawy>().Count());

                        var raport = new XtraReport1_Akcyza { DataSource = dane };
                        // The end bound runs to the last second of the month, so the whole last
                        // day is included. Nysa passes because it is in May and has no postal
                        // code. Brzeg is also in May but already has one, and Opole is dated in
                        // April, so only "Nysa" is listed.
                        raport.FiltrujLata(new DateTime(2026, 5, 1), new DateTime(2026, 5, 31, 23, 59, 59));
                        Assert.Equal(new[] { "Nysa" }, raport.CodesPostal);

                        // The assigner gets the towns from the report and the list's documents.
                        // The code typed for the one listed town is written back to every matching
                        // document by Przypisz.
                        var kody = new RaportDlaClientow_PrzypisywanieKodowPocztowych(raport.CodesPostal, dane);
                        kody.Lista[0].KodPocztowy = "48-300";
                        kody.Przypisz();
                    }
                });
                // A fresh Session confirms that the postal code reached the stored document
                // numbered "1".
                Assert.Equal("48-300", new XPCollection<DokumentDostawy>(new Session(sesja.DataLayer)).Single(d => d.Numer == "1").Odbior_KodPocztowy);
            }
            finally { XpoDefault.Session = before; }
        }
    
        /// <summary>Opens a list through the main window's item; each modal window it opens meanwhile is answered by the next answer.</summary>
        static void ZMenu<T>(string pozycja, Action<T, Action<Action<System.Windows.Forms.Form>, string>> body) where T : System.Windows.Forms.Form =>
            ListyDodatkiDemontazTests.ZMenu<T>(pozycja, okno => body(okno, (odpowiedz, przycisk) =>
            {
                // A click that opens a modal dialog doesn't return until the dialog closes. The
                // timer's ticks still run in the dialog's message loop, so they can answer it
                // while PerformClick waits.
                var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                zegar.Tick += (s, e) =>
                {
                    // While no modal form is open yet, the tick returns and tries again 100 ms
                    // later.
                    var dialog = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Modal);
                    if (dialog == null) return;
                    // The timer is stopped before answering, so a dialog still open on the next
                    // tick is not answered twice.
                    zegar.Stop();
                    odpowiedz(dialog);
                };
                zegar.Start();
                Field<DevExpress.XtraBars.BarButtonItem>(okno, przycisk).PerformClick();
                // If the click opened no dialog, the timer is disposed here without having
                // answered anything.
                zegar.Dispose();
            }));

        [Fact]
        public void KewwRegisterIsAddedUnderTheNumberAskedForAndDeletedAfterAsking()
        {
            NaSesji(sesja => ZMenu<Allemex.Akcyza.Ewidencja.KEWW_Lista>("MenuAkcyza_KEWW_Lista_ItemClick", (okno, klik) =>
            {
                // The answer fills the dialog's only TextEdit (Single throws if there are none or
                // several) and confirms with OK.
                klik(d => { All(d).OfType<DevExpress.XtraEditors.TextEdit>().Single().Text = "KEWW/1"; d.DialogResult = System.Windows.Forms.DialogResult.OK; }, "Przycisk_Dodaj");
                var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                // A new register takes the number typed in the dialog and the current year.
                Assert.Equal(("KEWW/1", DateTime.Today.Year), (widok.GetRowCellValue(0, "Numer"), widok.GetRowCellValue(0, "Rok")));
                // Answering No to the delete question must leave the register in the list.
                klik(d => d.DialogResult = System.Windows.Forms.DialogResult.No, "Przycisk_Usun");
                Assert.Equal(1, widok.RowCount);
                klik(d => d.DialogResult = System.Windows.Forms.DialogResult.Yes, "Przycisk_Usun");
                Assert.Equal(0, widok.RowCount);
                // After the Yes answer, a fresh Session confirms that the register was deleted
                // from the layer, not just removed from the grid.
                Assert.Empty(new XPCollection<Allemex.Akcyza.Ewidencja.KEWW>(new Session(sesja.DataLayer)));
            }));
        }

        [Fact]
        public void DeliveryDocumentAddedInTheEditorIsListedAtOnceAndDeletedAfterAsking()
        {
            NaSesji(sesja => ZMenu<DokumentDostawy_Lista>("MenuAkcyza_DokumentDostawy_Lista_ItemClick", (okno, klik) =>
            {
                klik(d =>
                {
                    Field<DevExpress.XtraEditors.TextEdit>(d, "Numer").Text = "DD/1/2026";
                    Field<DevExpress.XtraEditors.TextEdit>(d, "Odbior_Miasto").Text = "Poznań";
                    Field<DevExpress.XtraEditors.SimpleButton>(d, "Przycisk_OK").PerformClick();
                }, "PrzyciskDodaj");
                var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                // The new document appears and is focused without a refresh, which is what "listed
                // at once" in the test name means.
                Assert.Equal(1, widok.RowCount);
                Assert.Equal("DD/1/2026", ((DokumentDostawy)widok.GetFocusedRow()).Numer);
                klik(d => d.DialogResult = System.Windows.Forms.DialogResult.Yes, "PrzyciskUsun");
                Assert.Equal(0, widok.RowCount);
                // After the Yes answer to the delete question, a fresh Session shows that no
                // delivery document is left in the layer.
                Assert.Empty(new XPCollection<DokumentDostawy>(new Session(sesja.DataLayer)));
            }));
        }
}
}
