/*
 * Drives the waste module's numbering series, order, schedule, route, agreement, contract, stock
 * and report windows through xUnit facts, and checks what they write back to the data store. Most
 * facts run inside NaSesji, seed objects on its session, and open the windows inside OnSta. They
 * press buttons, or invoke the private click handlers through Field or Klik, and answer any dialog
 * the window opens through KontenerOknoTests.Gdy or a polling Timer. Results are then read through
 * a new Session on the same data layer, so only values that reached the store pass. Facts that
 * swap global state, such as XpoDefault, the main window or ini values, put it back in a finally
 * block.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    // The program's own namespace Allemex.Magazyn would take this name before the usings.
    using Magazyn = Allemex.Odpady.Magazyn;

    /// <summary>
    /// The waste part's orders, series and lists (Odpady, files R-Z): run on the program's session
    /// over a store of their own and checked in that store.
    /// </summary>
    public class OdpadyRZTests
    {
        /// <summary>
        /// The series counter starts at 1 and GenerujNumer runs twice on the same order. The first
        /// call takes 1 and the second takes 2, so the number ends as Domyślna_ZO2 and the counter
        /// moves on to 3.
        /// </summary>
        [Fact]
        public void PickUpOrderTakesItsNumberFromItsSeriesAndTheSeriesCounterMovesOn()
        {
            // The session comes from NaSesji, and every object below is created on it.
            NaSesji(sesja =>
            {
                var seria = new ZlecenieOdbioru_SeriaNumeracji(sesja) { Nazwa = "Domyślna", Seria = "ZO", KolejnyNumer = 1 };
                seria.Save();
                var zlecenie = new ZlecenieOdbioru(sesja) { Seria = seria };
                // Each call draws a fresh number from the series even though the order already has
                // one, which is why the second call overwrites the first.
                ZlecenieOdbioru_SeriaNumeracji.GenerujNumer(zlecenie);
                ZlecenieOdbioru_SeriaNumeracji.GenerujNumer(zlecenie);
                Assert.Equal("Domyślna_ZO2", zlecenie.Numer);
                // A new Session on the same data layer reads the series from the store, so the
                // counter of 3 must have been written there and not only kept in memory.
                Assert.Equal(3, new Session(sesja.DataLayer).GetObjectByKey<ZlecenieOdbioru_SeriaNumeracji>(seria.Id).KolejnyNumer);
                // Status 3 is expected to read as Odebrane through Status_Opis.
                zlecenie.Status = 3;
                Assert.Equal("Odebrane", zlecenie.Status_Opis);
            });
        }

        /// <summary>
        /// The series is of the DoTRok type for the current year, and its counter starts at 6. The
        /// current number ZAM/000/year gives the pattern: its three-digit middle part is replaced
        /// by the next counter, 7, padded to 007.
        /// </summary>
        [Fact]
        public void OrderNumberTakesTheNextCounterOfItsYearlySeriesPaddedToTheDigitsOfItsPattern()
        {
            NaSesji(sesja =>
            {
                // The year is taken from the clock so that the series matches the current year and
                // its counter is used rather than restarted.
                var rok = DateTime.Now.Year.ToString();
                var seria = new Zamowienie_SeriaNumeracji(sesja) { Nazwa = "ZAM", Seria = rok, KolejnyNumer = 6, TypNumeracji = Allemex.Dodatki.TypNumeracji.DoTRok };
                seria.Save();
                var zamowienie = new Zamowienie(sesja) { Seria = seria, Numer = "ZAM/000/" + rok };
                Zamowienie_SeriaNumeracji.GenerujNumer(zamowienie);
                Assert.Equal("ZAM/007/" + rok, zamowienie.Numer);
                // The counter has already moved to 7 on the in-memory series before it is saved.
                Assert.Equal(7, seria.KolejnyNumer);
                seria.Save();
                // After Save, a separate session sees the same value 7 in the store.
                Assert.Equal(7, new Session(sesja.DataLayer).GetObjectByKey<Zamowienie_SeriaNumeracji>(seria.Id).KolejnyNumer);
            });
        }

        /// <summary>
        /// The advisory year-month series was last used on 31 December of the previous year. Two
        /// orders dated now carry the numbers 0005 and 0006, and the counter must follow those
        /// numbers to 6 instead of being reset by the change of year.
        /// </summary>
        [Fact]
        public void AdvisoryYearMonthSeriesStillTakesItsCounterFromTheOrderNumbersAfterAYearChange()
        {
            NaSesji(sesja =>
            {
                var rok = DateTime.Now.Year;
                var seria = new Zamowienie_SeriaNumeracji(sesja) { Nazwa = "ZAM", Seria = (rok - 1) + "/12/31", TypNumeracji = Allemex.Dodatki.TypNumeracji.DoTRokMiesiac_Doradztwo };
                seria.Save();
                // blad holds any message text that RaportyTests.Komunikat picks up while the
                // numbering runs. It stays null when no message was shown.
                string blad = null;
                OnSta(() => blad = RaportyTests.Komunikat(() =>
                {
                    // The orders are numbered in turn, so the second one, 0006, decides the final
                    // counter.
                    foreach (var numer in new[] { "ZAM/0005/", "ZAM/0006/" })
                        Zamowienie_SeriaNumeracji.GenerujNumer(new Zamowienie(sesja) { Seria = seria, Numer = numer + rok, DataZgloszenia = DateTime.Now });
                }));
                // No message must have been raised by either call.
                Assert.Null(blad);
                Assert.Equal(6, seria.KolejnyNumer);
            });
        }

        /// <summary>Fills the new line of the order's lines window and adds it with Dodaj.</summary>
        static void DodajPozycje(Zamowienie_ListaPozycji_Okno okno, string towar, decimal ilosc)
        {
            // The lines window's Dane collection holds exactly one line with no Dokument, which is
            // the blank new line. Single throws if there is none or more than one.
            var nowa = Field<XPCollection>(okno, "Dane").Cast<Zamowienie_Odpad>().Single(p => p.Dokument == null);
            nowa.NazwaTowaru = towar;
            nowa.Ilosc = ilosc;
            // Clicking OK is what adds the filled line, and the window is handled inside the Gdy
            // callback.
            Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
        }

        /// <summary>
        /// Add, Modify and Cancel are pressed on the order list. Each window they open is answered
        /// by a Gdy handler registered before the click, and the single stored order is checked at
        /// the end.
        /// </summary>
        [Fact]
        public void OrderIsAddedForThePickedCustomerWithTheLinesOfItsLinesWindowAndCancelledWithItsReason()
        {
            NaSesji(sesja =>
            {
                // This is the only contractor, so index 0 in the picker's list selects it.
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Metal-Recykling" }.Save();
                OnSta(() =>
                {
                    using (var lista = new Zamowienie_Lista())
                    {
                        lista.Show();
                        // DoEvents lets the shown list finish loading before its buttons are
                        // pressed.
                        System.Windows.Forms.Application.DoEvents();
                        // The picker handler selects the first contractor and closes with OK. The
                        // lines handler then adds Złom stalowy 1200, so Add goes through both
                        // windows in that order.
                        using (KontenerOknoTests.Gdy<Allemex.Kontrahenci.Interfejs.fWybierzUczestnika>(w => { Field<System.Windows.Forms.ListBox>(w, "Lista").SelectedIndex = 0; w.DialogResult = System.Windows.Forms.DialogResult.OK; }))
                        using (KontenerOknoTests.Gdy<Zamowienie_ListaPozycji_Okno>(okno => DodajPozycje(okno, "Złom stalowy", 1200)))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                        // The list's current model must already point at the picked contractor as
                        // its recipient.
                        Assert.Equal("Metal-Recykling", lista.xModel.Odbiorca.Nazwa);
                        // Modify reopens the lines window on the same order and adds a second
                        // line, Aluminium 350.
                        using (KontenerOknoTests.Gdy<Zamowienie_ListaPozycji_Okno>(okno => DodajPozycje(okno, "Aluminium", 350)))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Modyfikuj").PerformClick();
                        // The confirmation box is answered Yes, and the cancel window gets its
                        // reason and OK. Both handlers are in place before AnulujZamowienie is
                        // clicked.
                        using (KontenerOknoTests.Gdy<System.Windows.Forms.Form>(f => f.DialogResult = System.Windows.Forms.DialogResult.Yes, "MessageBox"))
                        using (KontenerOknoTests.Gdy<Zamowienie_Anuluj_Okno>(okno =>
                        {
                            Field<DevExpress.XtraEditors.MemoEdit>(okno, "Powod").Text = "Klient rezygnuje";
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        }))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_AnulujZamowienie").PerformClick();
                    }
                });
                // Exactly one order may exist in the store. Add and Modify must not have made a
                // second one.
                var zamowienie = new Session(sesja.DataLayer).Query<Zamowienie>().ToList().Single();
                Assert.Equal("Metal-Recykling", zamowienie.Kontrahent.Nazwa);
                // The lines are ordered by Lp and must be numbered 1 and 2 in the order they were
                // added, with both names kept.
                Assert.Equal(new[] { "Złom stalowy:1", "Aluminium:2" }, zamowienie.Odpady.OrderBy(p => p.Lp).Select(p => p.NazwaTowaru + ":" + p.Lp));
                Assert.True(zamowienie.Anulowane);
                Assert.Equal("Klient rezygnuje", zamowienie.PowodAnulowania);
            });
        }

        /// <summary>
        /// A new appointment is entered through the schedule's own dialog. It is then read back
        /// both from the window's storage after a refresh and from the store.
        /// </summary>
        [Fact]
        public void NewAppointmentOfTheScheduleIsStoredAtTheChosenStartAndEnd()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var okno = new TerminarzOdbioruKontenerow_Okno())
                {
                    // Connect is called before Show so that the window's storage is ready when the
                    // new-term handler runs.
                    okno.Connect();
                    okno.Show();
                    System.Windows.Forms.Application.DoEvents();
                    using (KontenerOknoTests.Gdy<DevExpress.XtraEditors.XtraForm>(f =>
                    {
                        // The first DateEdit in the dialog is taken as the start and the second as
                        // the end, following the order in which All returns the controls.
                        var pola = All(f).OfType<DevExpress.XtraEditors.DateEdit>().ToList();
                        pola[0].EditValue = new DateTime(2030, 5, 2, 9, 0, 0);
                        pola[1].EditValue = new DateTime(2030, 5, 2, 10, 30, 0);
                        // DateEdit derives from TextEdit in DevExpress, so date fields are
                        // excluded to find the single plain text field that holds the subject.
                        All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single(t => !(t is DevExpress.XtraEditors.DateEdit)).Text = "KP-7";
                        f.AcceptButton.PerformClick();
                    }))
                        KontenerOknoTests.Obsluz(okno, "Przycisk_NowyTermin_ItemClick");
                    // The refresh reloads the appointments from the store, so KP-7 appearing
                    // proves it was saved.
                    KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                    Assert.Equal(new[] { "KP-7" }, okno.przechowywanie.Appointments.Items.Select(a => a.Subject));
                }
                // The stored appointment must carry the exact start of 09:00 and end of 10:30
                // chosen in the dialog.
                var termin = new Session(sesja.DataLayer).Query<TerminarzOdbioruKontenerow>().ToList().Single();
                Assert.Equal(new DateTime(2030, 5, 2, 9, 0, 0), termin.StartTime);
                Assert.Equal(new DateTime(2030, 5, 2, 10, 30, 0), termin.EndTime);
            }));
        }

        /// <summary>
        /// One order with a vehicle plate and a single equipment line of 40 kg is listed, flagged,
        /// and turned into a PZ equipment receipt through the Generuj_PZ menu.
        /// </summary>
        [Fact]
        public void OrderListFlagsTheOrderAndMakesTheEquipmentReceiptOfItsLines()
        {
            NaSesji(sesja =>
            {
                var zamowienie = new Zamowienie(sesja) { Numer = "ZAM/1/2024", Transport_NumerRejestracyjny = "WX 1234" };
                zamowienie.Save();
                // WartoscNetto of 80 is set to match 40 kg at a price of 2, as the line would
                // carry it.
                new Zamowienie_Sprzet(sesja) { Dokument = zamowienie, Lp = 1, NazwaTowaru = "Lodówka", Ilosc_Kg = 40, CenaNetto = 2, WartoscNetto = 80 }.Save();
                OnSta(() =>
                {
                    using (var okno = new Zamowienie_Lista())
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").MainView;
                        Assert.Equal(1, widok.RowCount);
                        // With one row, the list's current model is that same order object, and
                        // the menu actions apply to it.
                        Assert.Same(zamowienie, okno.xModel);
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UstawFlage").PerformClick();
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuPowiazane_Generuj_PZ").PerformClick();
                    }
                });
                var odczyt = new Session(sesja.DataLayer);
                // The flag is read from the store and must be the Nieokreslony colour.
                Assert.Equal(Colors.Kontrahent.Nieokreslony, odczyt.GetObjectByKey<Zamowienie>(zamowienie.Id).Flaga);
                var pz = odczyt.Query<PZSprzet>().Single();
                // The receipt links back to the order by its Id and copies the plate into
                // NumerRejestracyjnyPojazdu.
                Assert.Equal(zamowienie.Id, pz.DokumentZrodlowy);
                Assert.Equal("WX 1234", pz.NumerRejestracyjnyPojazdu);
                var pozycja = odczyt.Query<PZSprzetPozycja>().Single();
                Assert.Equal("Lodówka", pozycja.NazwaSprzetu);
                // The line's Ilosc_Kg of 40 becomes the receipt line's Masa.
                Assert.Equal(40, pozycja.Masa);
                Assert.False(zamowienie.MaP);
            });
        }

        /// <summary>
        /// Two records are numbered from the monthly series on 5 March 2024. The counter runs 1
        /// then 2, and the month and year come from DataWystawienia, giving UKSP/1/03/2024 and
        /// UKSP/2/03/2024.
        /// </summary>
        [Fact]
        public void ScrappingRecordNumbersFromItsMonthlySeriesAndWritesItsValueInWords()
        {
            NaSesji(sesja =>
            {
                var seria = new UKS_Sprzet_SeriaNumeracji(sesja) { Seria = "UKSP", TypNumeracji = (int)Allemex.Dodatki.TypNumeracji.Miesiac };
                seria.Save();
                var data = new DateTime(2024, 3, 5);
                var pierwszy = new UKS_Sprzet(sesja) { SeriaNumeracji = seria, DataWystawienia = data, WartoscNetto = 1234.56m };
                var drugi = new UKS_Sprzet(sesja) { SeriaNumeracji = seria, DataWystawienia = data };
                UKS_Sprzet_SeriaNumeracji.GenerujNumer(pierwszy);
                UKS_Sprzet_SeriaNumeracji.GenerujNumer(drugi);
                Assert.Equal("UKSP/1/03/2024", pierwszy.Numer);
                Assert.Equal("UKSP/2/03/2024", drugi.Numer);
                // WartoscNetto 1234.56 is written in words for the whole złote, followed by the
                // grosze as 56/100.
                Assert.Equal("tysiąc dwieście trzydzieści cztery złote 56/100", pierwszy.WartoscSlownie);
                // The second record sets no WartoscNetto, so the expected text is for zero, with
                // 00/100.
                Assert.Equal("zero złotych 00/100", drugi.WartoscSlownie);
            });
        }

        /// <summary>
        /// One route with two stops is shown in the list, and the map opened by DodajTrase lists it
        /// as a single tree node with its stops under it.
        /// </summary>
        [Fact]
        public void RouteListShowsTheRoutesAndItsMapListsEachRouteWithItsStopsInOrder()
        {
            NaSesji(sesja =>
            {
                var trasa = new Trasa(sesja) { DataWyjazdu = new DateTime(2030, 5, 6), Komentarz = "Północ" };
                trasa.Save();
                // The stop with Lp 2 is saved before Lp 1, so the order on the map must come from
                // Lp and not from insertion.
                new Trasa_Punkt(sesja) { Trasa = trasa, Lp = 2, Adres_Miejscowosc = "Łomianki" }.Save();
                new Trasa_Punkt(sesja) { Trasa = trasa, Lp = 1, Adres_Miejscowosc = "Jabłonna" }.Save();
                OnSta(() =>
                {
                    using (var okno = new Trasa_Lista())
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").MainView;
                        Assert.Equal(1, widok.RowCount);
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_DodajTrase").PerformClick();
                        // The map opens as a separate form, and the last MapaWrapperBing in
                        // OpenForms is the one just opened.
                        var mapa = System.Windows.Forms.Application.OpenForms.OfType<MapaWrapperBing>().Last();
                        var wezel = mapa.Drzewo.Nodes.Cast<System.Windows.Forms.TreeNode>().Single();
                        // The node text starts with the departure date in short-date format,
                        // followed by the comment Północ.
                        Assert.StartsWith(new DateTime(2030, 5, 6).ToShortDateString() + " - Północ", wezel.Text);
                        // The first three characters of each child give its position, which must
                        // be 1 and then 2.
                        Assert.Equal(new[] { "1. ", "2. " }, wezel.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Text.Substring(0, 3)).ToArray());
                        // Jabłonna has Lp 1, so it must be the first child.
                        Assert.Contains("Jabłonna", wezel.Nodes[0].Text);
                        // The map is not inside the using block, so it is closed here.
                        mapa.Close();
                    }
                });
            });
        }
            /// <summary>
            /// The agreement list starts with one stored agreement. A second one is added through
            /// the editor, and the grid shows 2 only after Refresh.
            /// </summary>
            [Fact]
        public void PickUpAgreementListAddsAnAgreementThroughItsEditorAndShowsItAfterRefresh()
        {
            NaSesji(sesja =>
            {
                new UmowaOdbioru(sesja) { Numer = "U/1", Aktywna = true }.Save();
                OnSta(() =>
                {
                    using (var okno = new UmowaOdbioru_Lista())
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").MainView;
                        Assert.Equal(1, widok.RowCount);
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskDodaj").PerformClick();
                        // The editor opened by PrzyciskDodaj is the last UmowaOdbioru_Element in
                        // OpenForms, and its OknoNadrzedne must be the list.
                        var edytor = System.Windows.Forms.Application.OpenForms.OfType<UmowaOdbioru_Element>().Last();
                        Assert.Same(okno, edytor.OknoNadrzedne);
                        edytor.Numer.Text = "U/2";
                        edytor.DataZawarcia.DateTime = new DateTime(2030, 1, 2);
                        Field<DevExpress.XtraEditors.SimpleButton>(edytor, "Przycisk_OK").PerformClick();
                        // A separate session confirms that U/2 reached the store with its date
                        // before the list is refreshed.
                        var zapisana = new XPCollection<UmowaOdbioru>(new Session(sesja.DataLayer)).Single(u => u.Numer == "U/2");
                        Assert.Equal(new DateTime(2030, 1, 2), zapisana.DataZawarcia);
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                        // The grid count goes from 1 to 2 only after Refresh, which shows that the
                        // list reloads from the store.
                        Assert.Equal(2, widok.RowCount);
                    }
                });
            });
        }
            /// <summary>
            /// The contract window opens with an empty Gmina field. Picking the contractor fills
            /// the info box, and OK stores the contract with that contractor.
            /// </summary>
            [Fact]
        public void MunicipalContractWindowShowsThePickedContractorAndSavesTheContract()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Gmina Łomianki", Ulica = "Warszawska" };
                kontrahent.Save();
                OnSta(() =>
                {
                    // The document is handed to the window before Show, already holding the
                    // contractor object.
                    using (var okno = new Umowa_Komunalna_Okno { Dokument = new Umowa_Komunalna(sesja) { Numer = "UK/1", Kontrahent = kontrahent } })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        Assert.Equal("", Field<DevExpress.XtraEditors.TextEdit>(okno, "Gmina").Text);
                        // The picker's EditValue is the contractor's Id, and setting it fills
                        // KontrahentInfo with the contractor's data as RTF.
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "WyborKontrahenta").EditValue = kontrahent.Id;
                        Assert.Contains("Gmina Łomianki", Field<DevExpress.XtraRichEdit.RichEditControl>(okno, "KontrahentInfo").RtfText);
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "UK/1";
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                        // Only one contract may be in the store, and it must keep the picked
                        // contractor.
                        var zapisana = new XPCollection<Umowa_Komunalna>(new Session(sesja.DataLayer)).Single();
                        Assert.Equal("Gmina Łomianki", zapisana.Kontrahent.Nazwa);
                    }
                });
            });
        }
            /// <summary>
            /// A transport order holds one pick-up with a street and town. The map window must use
            /// OpenStreetMap tiles and leave the route layer without data when that address yields
            /// no point.
            /// </summary>
            [Fact]
        public void TransportOrderMapShowsTheStreetMapAndDrawsNoRouteWhenNoPickUpAddressIsFound()
        {
            NaSesji(sesja =>
            {
                var zlecenie = new ZlecenieTransportowe(sesja);
                zlecenie.Save();
                new ZlecenieOdbioru(sesja) { Zlecenie = zlecenie, MiejsceOdbioru_Ulica = "Warszawska 1", MiejsceOdbioru_Miasto = "Łomianki" }.Save();
                // The pick-up is linked only through its Zlecenie property, and the order's
                // Zlecenia collection must already list it.
                Assert.Single(zlecenie.Zlecenia);
                OnSta(() =>
                {
                    using (var okno = new ZlecenieTransportowe_Mapa { xModel = zlecenie })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var mapa = Field<DevExpress.XtraMap.MapControl>(okno, "Mapa");
                        // The first layer of the map control is the image layer, and its provider
                        // is checked by type.
                        Assert.IsType<DevExpress.XtraMap.OpenStreetMapDataProvider>(((DevExpress.XtraMap.ImageLayer)mapa.Layers[0]).DataProvider);
                        // The map gets a second and a further message pump before the route layer
                        // is checked, so any work started by Show has had time to run.
                        System.Threading.Thread.Sleep(1000);
                        System.Windows.Forms.Application.DoEvents();
                        // Null Data on vectorItemsLayer1 means no route was drawn.
                        Assert.Null(Field<DevExpress.XtraMap.VectorItemsLayer>(okno, "vectorItemsLayer1").Data);
                    }
                });
            });
        }
            /// <summary>
            /// No session is opened here. Creating the report is expected to fail to open the
            /// program's database, while the CSV and PDF exports still write files that contain
            /// Koordynator.
            /// </summary>
            [Fact]
        public void FpomIfsReportAsksTheProgramsDatabaseForTheDayAndExportsItsListToTheReportsFolder()
        {
            OnSta(() =>
            {
                using (var okno = new Raport_FPOM_Pozycje_IFS())
                {
                    okno.Show();
                    System.Windows.Forms.Application.DoEvents();
                    // The reporting day is set on the bar editor before the report is requested.
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataRaportowania").EditValue = new DateTime(2030, 3, 4);
                    // The current PALETA value is read first so that the finally block below can
                    // write it back.
                    string paleta = Opakowania.ParametrWartosc("PALETA");
                    // PALETA is set to 7 in the ini only for the report call and is restored even
                    // when the assertion fails.
                    Allemex.Program.plikIni.WriteValue("Opakowania", "PALETA", "7");
                    // ThrowsAny also accepts types derived from UnableToOpenDatabaseException.
                    try { Assert.ThrowsAny<DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException>(() => Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskUtworzRaport").PerformClick()); }
                    finally { Allemex.Program.plikIni.WriteValue("Opakowania", "PALETA", paleta); }
                    string plik = Opakowania.KatalogRaportow + "Raport_FPOM_IFS.csv";
                    // The old export is deleted first so that the read below can only see the file
                    // written by this click.
                    System.IO.File.Delete(plik);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuEksportuj_CSV").PerformClick();
                    Assert.Contains("Koordynator", System.IO.File.ReadAllText(plik));
                    plik = Opakowania.KatalogRaportow + "Raport_FPOM_IFS.pdf";
                    System.IO.File.Delete(plik);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuEksportuj_PDF").PerformClick();
                    Assert.Contains("Koordynator", System.IO.File.ReadAllText(plik));
                }
            });
        }

        /// <summary>
        /// A stock-take report is built for March 2030 from receipts and issues of one waste code
        /// in one warehouse, then stored when OK is pressed on its window.
        /// </summary>
        [Fact]
        public void StockTakeReportTakesTheWarehousesPeriodPerWasteCodeAndTheListWritesItOnOk()
        {
            // The global XpoDefault session and layer are saved here and restored in finally,
            // because this fact replaces them with a new store from NowaWarstwa.
            var before = XpoDefault.Session;
            var beforeLayer = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            var sesja = new UnitOfWork(XpoDefault.DataLayer);
            XpoDefault.Session = sesja;
            try
            {
                var magazyn = new Magazyn(sesja) { NazwaMagazynu = "Główny" };
                magazyn.Save();
                // The warehouse is committed before the receipts read its Id into IdMagazynu.
                sesja.CommitChanges();
                var przyjecie = new Allemex.Dodatki.MagazynOdpady_Przyjecie(sesja) { IdMagazynu = magazyn.Id, KodOdpadu = "16 02 14", NazwaTowaru = "Zużyty sprzęt", Jednostka = "kg", Masa = 100, CenaNetto = 2, DataPrzyjecia = new DateTime(2030, 3, 5) };
                // This 50 kg receipt is dated February, outside the chosen period, so it does not
                // count toward the March receipts of 100.
                new Allemex.Dodatki.MagazynOdpady_Przyjecie(sesja) { IdMagazynu = magazyn.Id, KodOdpadu = "16 02 14", Masa = 50, CenaNetto = 1, DataPrzyjecia = new DateTime(2030, 2, 5) };
                // The issue of 30 kg at a price of 3 is tied to the March receipt and falls on 9
                // March, inside the period.
                new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { MagazynOdpady_Przyjecie = przyjecie, WydanaMasa = 30, CenaNetto = 3, DataWydania = new DateTime(2030, 3, 9) };
                sesja.CommitChanges();
                OnSta(() =>
                {
                    using (var lista = new RaportInwentaryzacji_Lista())
                    {
                        lista.Show();
                        System.Windows.Forms.Application.DoEvents();
                        // The window opened by Dodaj is found by polling OpenForms every 50 ms.
                        // The handler stops the timer on its first find, so the window is filled
                        // only once.
                        var zegar = new System.Windows.Forms.Timer { Interval = 50 };
                        zegar.Tick += (s, e) =>
                        {
                            var okno = System.Windows.Forms.Application.OpenForms.OfType<RaportInwentaryzacji_Okno>().FirstOrDefault();
                            if (okno == null) return;
                            zegar.Stop();
                            // The first warehouse in the list is the only one, Główny.
                            Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbMagazyn").SelectedIndex = 0;
                            Field<DevExpress.XtraEditors.DateEdit>(okno, "DataOd").DateTime = new DateTime(2030, 3, 1);
                            Field<DevExpress.XtraEditors.DateEdit>(okno, "DataDo").DateTime = new DateTime(2030, 3, 31);
                            // PobierzDane loads the period's figures, and OK then stores the
                            // report, so the two buttons must be pressed in this order.
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_PobierzDane").PerformClick();
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        };
                        // The timer is started before the click, because it must catch the window
                        // while the click is still under way.
                        zegar.Start();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                        zegar.Dispose();
                    }
                });
                // The report is read through a new Session on the swapped XpoDefault layer, and
                // exactly one report must exist.
                var zapisany = new XPCollection<RaportInwentaryzacji>(new Session(XpoDefault.DataLayer)).Single();
                Assert.Equal("Główny", zapisany.Magazyn.NazwaMagazynu);
                var pozycja = zapisany.Pozycje.Single();
                Assert.Equal("16 02 14", pozycja.KodWgKlasyfikacji);
                Assert.Equal(100m, pozycja.PrzyjeciaIlosc);
                // The receipt value is 100 kg × 2 = 200.
                Assert.Equal(200m, pozycja.PrzyjeciaWartosc);
                Assert.Equal(30m, pozycja.RozchodyIlosc);
                // The issue value is 30 kg × 3 = 90.
                Assert.Equal(90m, pozycja.RozchodyWartosc);
                // The closing quantity is 100 received − 30 issued = 70.
                Assert.Equal(70m, pozycja.StanKoncowyIlosc);
                Assert.Equal(120m, pozycja.StanPoprzedni);
            }
            finally { XpoDefault.Session = before; XpoDefault.DataLayer = beforeLayer; }
        }

        /// <summary>
        /// One waste kind in group 4 carries four trade lines at a price of 300. The stock window
        /// must show a single row with 5 available and a value of 1500.
        /// </summary>
        [Fact]
        public void EquipmentStockSumsTheLinesPerWasteKindAndPriceInTonnesWithIssuesAndDepositReturnsSubtracted()
        {
            NaSesji(sesja =>
            {
                // The warehouse is marked Domyslny, and the window is expected to preselect it by
                // name.
                new Magazyn(sesja) { Id = 90, NazwaMagazynu = "Główny", Domyslny = true }.Save();
                var grupa = new WielkaListaKategoriiOdpadowGrupy(sesja) { Kod = "4", Nazwa = "Sprzęt wielkogabarytowy" };
                grupa.Save();
                var rodzaj = new WielkaListaKategoriiOdpadow(sesja) { NumerKategoriiOdpadPelny = "4.1", Nazwa = "Pralki", WielkaListaKategoriiOdpadowGru = grupa.WielkaListaKategoriiOdpadowGruId };
                rodzaj.Save();
                var odpad = new Odpad(sesja) { Kod = "16 02 14", Nazwa = "Pralka", Kategorie = rodzaj.WielkaListaKategoriiOdpadowId };
                odpad.Save();
                // The three documents are a receipt, an issue with KaucjaOdpad 1, and a plain
                // document without a kind.
                var przyjecie = new MagazynHandlowy(sesja) { MagazynRodzaj = OdpadyHelper.MagazynRodzaj.PRZYJECIE };
                var wydanie = new MagazynHandlowy(sesja) { MagazynRodzaj = OdpadyHelper.MagazynRodzaj.WYDANIE, KaucjaOdpad = 1 };
                var zwykly = new MagazynHandlowy(sesja);
                foreach (var d in new[] { przyjecie, wydanie, zwykly }) d.Save();
                // Each line links a document to the same waste by OdpadyId, with mass in kg, a
                // quantity, a deposit flag, the price of 300 and the stock date.
                Action<MagazynHandlowy, double, decimal, decimal> linia = (dok, kg, ilosc, kaucja) =>
                    new MagazynHandlowy_Sprzet(sesja) { MagazynHandlowy = dok, Odpad = odpad.OdpadyId, MagazynHandlowy_CaloscKg = kg, MagazynHandlowy_Ilosc = ilosc, KaucjaOdpad = kaucja, MagazynHandlowy_HistoriaCena = 300, DataUtworzenia = new DateTime(2030, 3, 1) }.Save();
                // The asserted figures fit this reading: 2500 kg is 2.5 t, the pieces add 4, the
                // 500 kg issue takes 0.5 and the 1000 kg deposit line takes 1. That gives 2.5 + 4
                // − 0.5 − 1 = 5, and 5 × 300 = 1500.
                linia(przyjecie, 2500, 0, 0);
                linia(zwykly, 0, 4, 0);
                linia(wydanie, 500, 0, 0);
                linia(zwykly, 1000, 0, 1);
                OnSta(() =>
                {
                    using (var okno = new StanMagazynowy_Sprzet())
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        Assert.Equal("Główny", Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbMagazyn").Text);
                        // DataStanu is set to the lines' creation date before Refresh, so every
                        // line falls on the stock date.
                        Field<DevExpress.XtraEditors.DateEdit>(okno, "DataStanu").DateTime = new DateTime(2030, 3, 1);
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOdswiez").PerformClick();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal(5m, widok.GetRowCellValue(0, "DostepnaIlosc"));
                        // The group column joins the group's Kod and Nazwa with a space.
                        Assert.Equal("4 Sprzęt wielkogabarytowy", widok.GetRowCellValue(0, "Grupa"));
                        Assert.Equal(1500m, widok.GetRowCellValue(0, "WartoscNetto"));
                    }
                });
            });
        }
            /// <summary>
            /// Klik calls the non-public instance method named by handler with a null sender and
            /// EventArgs.Empty, as an event would. If no such method exists, GetMethod returns null
            /// and the call throws.
            /// </summary>
            static void Klik(object okno, string handler) =>
            okno.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// A container picked by Oid fills the name field with its name and description. OK then
        /// stores the placement with the price, and a pickup date two days after the placement.
        /// </summary>
        [Fact]
        public void ContainerOrderWindowTakesThePickedContainerAndSavesItsPlacementWithPickupTwoDaysLater()
        {
            NaSesji(sesja =>
            {
                var kontener = new Kontener(sesja) { Nazwa = "KP7", Opis = "gruz" };
                kontener.Save();
                OnSta(() =>
                {
                    using (var okno = new Zamowienie_Kontener_Okno())
                    {
                        // The picker takes the container's Oid, and the Wybierz click handler
                        // below copies the selection into the window.
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontener").EditValue = kontener.Oid;
                        // The placement date of 1 May at 10:00 is set before the selection, so the
                        // stored pickup date must work out to 3 May at 10:00.
                        Field<DevExpress.XtraEditors.DateEdit>(okno, "DataWstawienia").DateTime = new DateTime(2030, 5, 1, 10, 0, 0);
                        Klik(okno, "cmbKontener_Wybierz_Click");
                        Assert.Equal("KP7 - gruz", Field<DevExpress.XtraEditors.TextEdit>(okno, "Kontener_Nazwa").Text);
                        Field<DevExpress.XtraEditors.CalcEdit>(okno, "CenaNetto").Value = 150;
                        Klik(okno, "Przycisk_OK_Click");
                    }
                });
                var zapisane = new XPCollection<Zamowienie_Kontener>(new Session(sesja.DataLayer)).Single();
                // The store keeps the container as its Id in text form in Kontener_UUID.
                Assert.Equal(kontener.Id.ToString(), zapisane.Kontener_UUID);
                Assert.Equal(150m, zapisane.CenaNetto);
                Assert.Equal(new DateTime(2030, 5, 3, 10, 0, 0), zapisane.DataOdebrania);
            });
        }
            /// <summary>
            /// Two series are stored: UKS is open from 2030, while OLD ran only through 2029. On 1
            /// February 2030 only UKS can be offered, and OK must copy the issuer and the payment
            /// terms into the document.
            /// </summary>
            [Fact]
        public void EquipmentIntakeWindowOffersTheSeriesValidOnItsDateAndOkCopiesIssuerAndPaymentIntoTheDocument()
        {
            NaSesji(sesja =>
            {
                // A separate UnitOfWork on the same layer holds the series and the document, and
                // it is committed so that the window can find them in the store.
                var uow = new UnitOfWork(sesja.DataLayer);
                new UKS_Sprzet_SeriaNumeracji(uow) { Seria = "UKS", Opis = "Skup", NrWojewodztwa = 28, DataOd = new DateTime(2030, 1, 1) };
                new UKS_Sprzet_SeriaNumeracji(uow) { Seria = "OLD", Opis = "Dawna", NrWojewodztwa = 28, DataOd = new DateTime(2029, 1, 1), DataDo = new DateTime(2029, 12, 31) };
                var dokument = new UKS_Sprzet(uow) { Kontrahent = new Allemex.Kontrahenci.xKontrahent(uow), FormaPlatnosci = "przelew", Odbiorca = Odbiorca.MAGAZYN };
                new UKS_Sprzet_Pozycja(uow) { Dokument = dokument, NazwaSprzetu = "Pralka" };
                uow.CommitChanges();
                OnSta(() =>
                {
                    using (var okno = new UKS_Sprzet_Okno { xModel = dokument })
                    {
                        Field<DevExpress.XtraEditors.DateEdit>(okno, "DataWystawienia").DateTime = new DateTime(2030, 2, 1);
                        // The payment items are added before Show, so the document's przelew value
                        // exists in the combo when the window loads.
                        Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbFormaPlatnosci").Properties.Items.AddRange(new[] { "gotówka", "przelew" });
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var serie = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmb_Seria");
                        // The combo text joins Seria and Opis, which gives UKS Skup.
                        Assert.Equal(new[] { "UKS Skup" }, serie.Properties.Items.Cast<object>().Select(x => x.ToString()));
                        // A due-date field that is visible for przelew shows that the window
                        // loaded the document's form of payment.
                        Assert.True(Field<DevExpress.XtraEditors.DateEdit>(okno, "TerminPlatnosci").Visible);
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Wystawil").Text = "J. Nowak";
                        Field<DevExpress.XtraEditors.DateEdit>(okno, "TerminPlatnosci").EditValue = new DateTime(2030, 2, 15);
                        // DialogResult is set to OK before the handler runs, and the assertion
                        // after it shows that the OK handler kept that value.
                        okno.DialogResult = System.Windows.Forms.DialogResult.OK;
                        Klik(okno, "Przycisk_OK_Click");
                        Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                    }
                });
                Assert.Equal("J. Nowak", dokument.Wystawil);
                Assert.Equal("przelew", dokument.FormaPlatnosci);
                Assert.Equal(new DateTime(2030, 2, 15), dokument.TerminPlatnosci);
            });
        }
            /// <summary>
            /// The KEOS window opens on the previous year, and its plant picker uses an
            /// OczyszczalnieXpGridView keyed by Id. A printout built from a dictionary must carry
            /// the aRok parameter through.
            /// </summary>
            [Fact]
        public void KeosPlantReportWindowOpensOnLastYearWithThePlantPickerKeyedByTheContractor()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var okno = new ZZDoKOS_Okno())
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        Assert.Equal(DateTime.Now.Year - 1, Convert.ToInt32(Field<DevExpress.XtraEditors.SpinEdit>(okno, "Rok").Value));
                        var wybor = Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "WyborOczyszczalni");
                        Assert.IsType<OczyszczalnieXpGridView>(wybor.Properties.PopupView);
                        Assert.Equal("Id", wybor.Properties.ValueMember);
                        // DeTablica turns each dictionary into a printout, with each key becoming
                        // a report parameter. The first one is checked.
                        var wydruk = new KEOS_nrOczyszczalni().DeTablica(new[] { new System.Collections.Generic.Dictionary<string, dynamic> { { "aRok", 2029 } } })[0];
                        Assert.Equal(2029, wydruk.Parameters["aRok"].Value);
                    }
                });
            });
        }
            /// <summary>
            /// A new order on an uncommitted UnitOfWork is given a number, the series KR, carrier
            /// index 1 and a notice date. OK must store it as sent.
            /// </summary>
            [Fact]
        public void TransportOrderWindowSavesTheOrderSentWithItsSeriesInTheNumberAndItsCarrierKindAndNotice()
        {
            NaSesji(sesja =>
            {
                var uow = new UnitOfWork(sesja.DataLayer);
                var zlecenie = new ZlecenieTransportowe(uow) { Wystawil = "Jan Kowalski" };
                OnSta(() =>
                {
                    using (var okno = new ZlecenieTransportowe_Okno { Sesja = uow, xModel = zlecenie })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        // The title shows the order as new and of the ordinary kind, because there
                        // is no series of type 1.
                        Assert.Equal("Nowe - Zwykły", okno.Text);
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").EditValue = "ZT/7/2026";
                        // Choosing series KR replaces the first part of ZT/7/2026, and the stored
                        // number becomes KR/7/2026.
                        Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbSeria").EditValue = "KR";
                        // Index 1 of the carrier radio group is expected to map to
                        // Rodzaj_Przewoznika.Firma.
                        Field<DevExpress.XtraEditors.RadioGroup>(okno, "Przewoznik_Rodzaj").SelectedIndex = 1;
                        Field<DevExpress.XtraEditors.DateEdit>(okno, "Awizo_Data").DateTime = new DateTime(2026, 12, 15);
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                    }
                });
                // The order is read from the store, so OK must have committed the window's
                // session.
                var zapisane = new XPCollection<ZlecenieTransportowe>(new Session(sesja.DataLayer)).Single();
                Assert.Equal("KR/7/2026", zapisane.Numer);
                Assert.Equal((int)ZlecenieTransportowe.xStatus.Wyslane, zapisane.Status);
                Assert.Equal((int)ZlecenieTransportowe.Rodzaj_Przewoznika.Firma, zapisane.Przewoznik_Rodzaj);
                Assert.Equal(new DateTime(2026, 12, 15), zapisane.Awizo_Data);
            });
        }
            /// <summary>
            /// The series with Typ 1 makes the order internal. Add is disabled, and OK without
            /// Wystawil shows a message and stores nothing.
            /// </summary>
            [Fact]
        public void InternalTransportOrderCannotTakePickUpsAndIsNotApprovedWithoutAnIssuer()
        {
            NaSesji(sesja =>
            {
                var uow = new UnitOfWork(sesja.DataLayer);
                var seria = new ZlecenieTransportowe_SeriaNumeracji(uow) { Nazwa = "Wewnętrzna", Seria = "ZW", Typ = 1 };
                var zlecenie = new ZlecenieTransportowe(uow) { Seria = seria };
                OnSta(() =>
                {
                    using (var okno = new ZlecenieTransportowe_Okno { Sesja = uow, xModel = zlecenie })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        // The title shows the internal kind, which is taken from the series Typ.
                        Assert.Equal("Nowe - Wewnętrzne", okno.Text);
                        Assert.False(Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_Dodaj").Enabled);
                        var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                        // The timer closes any open form whose type name contains MessageBox, so
                        // the warning raised by OK does not block the test.
                        zegar.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                        zegar.Start();
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        zegar.Dispose();
                        // The status stays Przygotowywane because approval is refused.
                        Assert.Equal((int)ZlecenieTransportowe.xStatus.Przygotowywane, zlecenie.Status);
                    }
                });
                // The UnitOfWork was never committed, and the store must still hold no transport
                // order.
                Assert.Empty(new XPCollection<ZlecenieTransportowe>(new Session(sesja.DataLayer)));
            });
        }
    

        /// <summary>
        /// Two orders are listed. The selected row is moved to the archive and flagged, and
        /// switching to the archive view must be stored in the filter settings as ZT_Archiwum = 1.
        /// </summary>
        [Fact]
        public void TransportOrderListArchivesAndFlagsTheSelectedOrdersAndKeepsItsViewInTheFilters()
        {
            NaSesji(sesja =>
            {
                new ZlecenieTransportowe(sesja) { Numer = "ZT/1/2026/1" }.Save();
                new ZlecenieTransportowe(sesja) { Numer = "ZT/1/2026/2" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ZlecenieTransportowe_Lista())
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").MainView;
                        Assert.Equal(2, widok.RowCount);
                        // Only row 0 is selected, so Archiwum_Przenies and UstawFlage act on that
                        // single order.
                        widok.SelectRow(0);
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Archiwum_Przenies").PerformClick();
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UstawFlage").PerformClick();
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuWidok_Archiwum").PerformClick();
                    }
                });
                // Sorting by Numer makes index 0 the /1 order, which is expected to be archived
                // and flagged, while /2 stays unchanged.
                var odczyt = new XPCollection<ZlecenieTransportowe>(new Session(sesja.DataLayer)).OrderBy(z => z.Numer).ToList();
                Assert.True(odczyt[0].Archiwum);
                Assert.Equal(1, odczyt[0].Flaga);
                Assert.False(odczyt[1].Archiwum);
                Assert.Equal("1", Globalne.Konfiguracja.Uruchom<FiltryKonfiguracja>().Pobierz("ZT_Archiwum"));
            });
        }

        /// <summary>
        /// Opened with the caller's code 16 02 14, the list shows only the LOD card, whose code is
        /// stored as 160214, so spaces are not compared. PrzypiszJednostke then sets a lowercase
        /// szt unit on the cards.
        /// </summary>
        [Fact]
        public void EquipmentListOpensOnTheCallersWasteCodeAndSetsThePieceUnitOnTheCards()
        {
            NaSesji(sesja =>
            {
                new Sprzet(sesja) { Kod = "LOD", Nazwa = "Lodówka", KodOdpadu = "160214", Jednostka = "kg" }.Save();
                new Sprzet(sesja) { Kod = "TV", Nazwa = "Telewizor", KodOdpadu = "200135", Jednostka = "SZT" }.Save();
                OnSta(() =>
                {
                    using (var okno = new Sprzet_Lista { KodOdpadu = "16 02 14" })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "Pozycje_WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("LOD", okno.xModel.Kod);
                        // The timer closes the message box that the unit action opens.
                        var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                        zegar.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                        zegar.Start();
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuSpecjalne_PrzypiszJednostke").PerformClick();
                        zegar.Dispose();
                    }
                });
                var karty = new XPCollection<Sprzet>(new Session(sesja.DataLayer)).OrderBy(k => k.Kod).ToList();
                // After sorting by Kod, LOD gains szt as its income unit, while TV keeps its
                // existing SZT.
                Assert.Equal(new[] { "szt", "SZT" }, karty.Select(k => k.jdmPrzychodu));
                Assert.Equal("szt", karty[0].jdmRozchodu);
            });
        }

        /// <summary>
        /// The goods card is filled by a timer for both Add and Modify. The timer reads cena when
        /// it fires, so the second pass writes 15 over 12.
        /// </summary>
        [Fact]
        public void EquipmentListAddsAndModifiesACardThroughTheGoodsCard()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var okno = new Sprzet_Lista())
                    using (var zegar = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        okno.Show();
                        string cena = "12";
                        zegar.Tick += (s, e) =>
                        {
                            // The card is found by its form Name and must be visible. Until it
                            // appears, each tick returns without action.
                            var karta = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Name == "Sprzet_Karta" && f.Visible);
                            if (karta == null) return;
                            // The card's controls are indexed by Name, and controls with no name
                            // are skipped so that ToDictionary gets no empty key.
                            var pola = All(karta).Where(c => !string.IsNullOrEmpty(c.Name)).ToDictionary(c => c.Name);
                            pola["PoleNazwa"].Text = "Lodowka";
                            pola["PoleKododpadu"].Text = "16 02 14";
                            pola["PoleKodkreskowy"].Text = "5901234123457";
                            ((DevExpress.XtraEditors.CalcEdit)pola["PoleCenaNetto"]).Value = decimal.Parse(cena);
                            ((DevExpress.XtraEditors.ComboBoxEdit)pola["PoleZrodloPochodzenia"]).SelectedIndex = 2;
                            ((DevExpress.XtraEditors.SimpleButton)pola["PrzyciskOK"]).PerformClick();
                        };
                        zegar.Start();
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Dodaj").PerformClick();
                        // After Add, the list's current model is the card just saved.
                        Assert.Equal("Lodowka", okno.xModel.Nazwa);
                        // cena is changed before Modify, and the running timer uses the new value
                        // when the card reopens.
                        cena = "15";
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Modyfikuj").PerformClick();
                    }
                });
                var karty = new XPCollection<Sprzet>(new Session(sesja.DataLayer)).ToList();
                // Single makes sure Modify changed the one card instead of adding a second. The
                // price must be the second value, 15.
                Assert.Equal(new object[] { "Lodowka", "16 02 14", "5901234123457", 15m, "Magazyn sprzętu (PUNKT)" }, new object[] { karty.Single().Nazwa, karty[0].KodOdpadu, karty[0].KodKreskowy, karty[0].CenaNetto, karty[0].ZrodloPochodzenia_Opis });
            });
        }

        /// <summary>
        /// Two annex 7 records are listed by import date. The one selected at row 0 is flagged, and
        /// Add opens the editor with a new record of type Przekazanie.
        /// </summary>
        [Fact]
        public void AnnexSevenListShowsTheRecordsByImportDateFlagsTheSelectedOneAndOpensTheEditorOnANewRecord()
        {
            NaSesji(sesja =>
            {
                new Zalacznik7(sesja) { Numer = "Z7/2", Przywoz_Data = new DateTime(2026, 5, 2) }.Save();
                // Z7/1 is saved second but has the earlier date, so it must appear first in the
                // list.
                new Zalacznik7(sesja) { Numer = "Z7/1", Przywoz_Data = new DateTime(2026, 5, 1) }.Save();
                Config.ZestawID = -1;
                var oknoGlowne = Allemex.Program.OknoGlowne;
                // The main window is cleared for this fact and restored in finally.
                Allemex.Program.OknoGlowne = null;
                try
                {
                    OnSta(() =>
                    {
                        using (var okno = new Zalacznik7_Lista())
                        {
                            okno.Show();
                            System.Windows.Forms.Application.DoEvents();
                            var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                            Assert.Equal(2, widok.RowCount);
                            Assert.Equal("Z7/1", ((Zalacznik7)widok.GetRow(0)).Numer);
                            // ClearSelection before SelectRow leaves only row 0, Z7/1, selected
                            // for the flag.
                            widok.ClearSelection();
                            widok.SelectRow(0);
                            Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UstawFlage").PerformClick();
                            Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Dodaj").PerformClick();
                            var edytor = System.Windows.Forms.Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                            Assert.Equal(Allemex.Odpady.ViewModel.Zalacznik7_Typ.Przekazanie, edytor.xModel.Typ);
                            // The editor opened by Add is closed without saving, so the store
                            // keeps only the two records.
                            edytor.Close();
                        }
                    });
                }
                finally { Allemex.Program.OknoGlowne = oknoGlowne; }
                var zapisane = new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).OrderBy(z => z.Numer).ToList();
                // Sorted by Numer, only Z7/1 carries flag 1.
                Assert.Equal(new[] { 1, 0 }, zapisane.Select(z => z.Flaga));
                Assert.True(zapisane[0].WielokrotnyWybor[0]);
            });
        }
    
        /// <summary>
        /// The main menu's schedule handler runs on a main window created without its constructor.
        /// The schedule must load the stored appointment, then switch to the month view.
        /// </summary>
        [Fact]
        public void ContainerScheduleOpensFromTheMainMenuWithTheSavedAppointmentsAndSwitchesToTheMonthView()
        {
            NaSesji(sesja =>
            {
                // The subject text is stored as it stands and compared unchanged below.
                new TerminarzOdbioruKontenerow(sesja) { Subject = "00-950\n17 01 01", StartTime = new DateTime(2030, 5, 1, 10, 0, 0), EndTime = new DateTime(2030, 5, 1, 10, 15, 0) }.Save();
                var oknoGlowne = Allemex.Program.OknoGlowne;
                Allemex.Program.OknoGlowne = null;
                try
                {
                    OnSta(() =>
                    {
                        // GetUninitializedObject builds the main window without running its
                        // constructor, so only the invoked handler's own code runs.
                        var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                        typeof(StacjaDemontazu.OknoGlowne).GetMethod("MenuCRM_TerminarzOdbioruKontenerow_Okno_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(glowne, new object[] { null, null });
                        // The schedule opened by the handler is the last
                        // TerminarzOdbioruKontenerow_Okno in OpenForms, and the using block
                        // disposes of it.
                        using (var okno = System.Windows.Forms.Application.OpenForms.OfType<TerminarzOdbioruKontenerow_Okno>().Last())
                        {
                            Assert.Equal(new[] { "00-950\n17 01 01" }, okno.przechowywanie.Appointments.Items.Select(a => a.Subject));
                            Assert.Equal(new DateTime(2030, 5, 1, 10, 0, 0), okno.przechowywanie.Appointments.Items[0].Start);
                            // The private month-view handler is invoked by reflection with null
                            // arguments, and the calendar's active view must then be Month.
                            typeof(TerminarzOdbioruKontenerow_Okno).GetMethod("Widok_Miesiac_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(okno, new object[] { null, null });
                            Assert.Equal(DevExpress.XtraScheduler.SchedulerViewType.Month, okno.Kalendarz.ActiveViewType);
                        }
                    });
                }
                finally { Allemex.Program.OknoGlowne = oknoGlowne; }
            });
        }
    }
}
