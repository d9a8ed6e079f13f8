/*
 * Tests of the waste-records windows: decisions, the PPO 2 list, the register card windows, KEO
 * cards, the warehouse view, RIPOK entries and Annex 7. Each test creates its XPO records and
 * opens a window. It then drives the window's event handlers by name through
 * KontenerOknoTests.Obsluz, or answers windows opened during a call through Gdy. Results are read
 * back through Zapisany, which uses a new session on the default data layer. That way the check
 * sees what reached the store, not objects held in the test's session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The waste records windows: decisions, the PPO 2 list, the register's card lists.</summary>
    public class EwidencjaOdpadowTests
    {
        /// <summary>
        /// Single throws when there are zero or several stored records, so every call also asserts
        /// that exactly one record of that type exists.
        /// </summary>
        static T Zapisany<T>() => new XPCollection<T>(new Session(XpoDefault.DataLayer)).Single();

        /// <summary>Runs the body with no main window, so windows opened "on a tab" are shown on their own.</summary>
        internal static void BezOknaGlownego(Action body)
        {
            // The current main window is kept here and restored in finally, even when the body
            // throws.
            var glowne = Allemex.Program.OknoGlowne;
            Allemex.Program.OknoGlowne = null;
            try { body(); }
            finally { Allemex.Program.OknoGlowne = glowne; }
        }

        [Fact]
        public void DecisionAddedInTheListIsStoredAndNewDocumentsAreDatedToday()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // Newly constructed PPS 2 and DPR request objects take today as their date before
                // anything else is set.
                Assert.Equal(DateTime.Today, new Allemex.Dokumenty.ZSEiE.PPS_2(sesja).DataWystawienia);
                Assert.Equal(DateTime.Today, new Allemex.Dokumenty.WniosekDPR(sesja).DataWniosku);
                using (var okno = new ListaDecyzjiOkno())
                {
                    okno.Show();
                    Application.DoEvents();
                    // Dodaj adds a row, and the cell value set next goes to the focused new row.
                    // The test then finds the decision through a separate session without calling
                    // any save method.
                    KontenerOknoTests.Obsluz(okno, "PrzyciskDodaj_ItemClick");
                    Field<GridView>(okno, "WidokListy").SetFocusedRowCellValue("ZnakDecyzji", "OS.6233.1");
                    var decyzja = Zapisany<Decyzja>();
                    // DataWydania is expected to default to today, since the test never sets it.
                    Assert.Equal(("OS.6233.1", DateTime.Today), (decyzja.ZnakDecyzji, decyzja.DataWydania));
                }
            }));
        }

        [Fact]
        public void PpoTwoListCaptionsItsBarsButtonsAndColumns()
        {
            NaSesji(sesja =>
            {
                // The record is saved before the window is created, so the list has it to show
                // when it loads.
                new xPPO2(sesja) { Numer = "PPO2/9" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaPPO2_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Assert.Equal(("Dodaj", "OK", "Anuluj"), (Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskDodaj").Caption,
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").Text, Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_Anuluj").Text));
                        // Row 0 is the only stored PPO 2, so its Numer cell must display "PPO2/9".
                        Assert.Equal("PPO2/9", Field<GridView>(okno, "WidokListy").GetRowCellDisplayText(0, "Numer"));
                    }
                });
            });
        }

        [Fact]
        public void RegisterCardListsSayTheRegisterCannotBeReached()
        {
            OnSta(() =>
            {
                // The KEOK window gets an empty list of business locations, so no location data
                // comes into play when Pobierz is clicked.
                using (var kpo = new Allemex.Dodatki.BDO.GUI.BDO_PobieranieKPO())
                using (var keok = new Allemex.Dodatki.BDO.GUI.BDO_PobieranieKEOK { MiejscaDzialalnosci = new System.Collections.Generic.List<Allemex.Dodatki.BDO.ViewModel.Oddzial_ViewModel>() })
                {
                    kpo.Show();
                    keok.Show();
                    // Both windows must show the same ZSinBDO_Blad3 message. Komunikat captures
                    // the text shown while the Pobierz handler runs.
                    foreach (Form okno in new Form[] { kpo, keok })
                        Assert.Equal(Allemex.Dodatki.LokalizacjaString.ZSinBDO_Blad3, RaportyTests.Komunikat(() => KontenerOknoTests.Obsluz(okno, "Przycisk_Pobierz_Click")));
                }
            });
        }

        [Fact]
        public void KeoCardWindowListsTheKpoLinesKeptOnItAndItsOwnEntriesWhichCountInTheAvailableMass()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var keo = new xKEO(sesja) { Numer = "KEO/1", KodOdpadu = "15 01 01" };
                keo.Save();
                // Two KPO cards, an intake of 500 and a processed one of 200, each carry a line
                // that points at the same KEO.
                foreach (var (rodzaj, masa) in new[] { (xKPO.RodzajDokumnetu_Przyjecie, 500m), (xKPO.RodzajDokumnetu_0_Przetworzone, 200m) })
                {
                    var karta = new xKPO(sesja) { Numer = "KPO/" + masa, Rodzaj = rodzaj };
                    karta.Save();
                    new xKPO_Odpady(sesja) { Dokument = karta, KEO = keo, MasaOdpadow = masa }.Save();
                }
                using (var lista = new ListaKEO_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    // Gdy answers the KEO card when Modyfikuj opens it, and the using ends that
                    // handling once the click has returned.
                    using (KontenerOknoTests.Gdy<Allemex.Odpady.GUI.KEO_Karta>(karta =>
                    {
                        // Both KPO lines tied to the KEO appear on the card.
                        Assert.Equal(2, Field<DevExpress.XtraGrid.GridControl>(karta, "ListaKPO").MainView.RowCount);
                        KontenerOknoTests.Obsluz(karta, "PrzyciskDodajPozycje_Click");
                        // The card's own new entry gets 100 before Zapisz stores the card.
                        Field<xKEO>(karta, "Karta").PozycjeUzytkownika.Single().Gospodarowanie_Masa = 100m;
                        KontenerOknoTests.Obsluz(karta, "PrzyciskZapisz_Click");
                    }))
                        KontenerOknoTests.Obsluz(lista, "PrzyciskModyfikujDokument_ItemClick");
                    var zapisana = Zapisany<xKEO>();
                    Assert.Equal(100m, zapisana.PozycjeUzytkownika.Single().Gospodarowanie_Masa);
                    // The expected available mass of 200 is 500 less the 200 line and the 100
                    // entry.
                    zapisana.KEO_WyliczDostepnaMase();
                    Assert.Equal(200m, zapisana.DostepnaMasa);
                    // Its printout lists the entries under a header row.
                    var wydruk = (Allemex.Wydruki.WydrukKEO)typeof(Allemex.Odpady.GUI.KEO_Karta).GetMethod("Wypelnij", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { zapisana });
                    // Column 2 of the table holds "Przyjęto" in the header row, then one value for
                    // each of the three rows below it.
                    Assert.Equal(new[] { "Przyjęto", "500", "0", "0" }, wydruk.TabelaPozycji.Rows.Cast<DevExpress.XtraReports.UI.XRTableRow>().Select(w => w.Cells[2].Text));
                }
            }));
        }

        [Fact]
        public void WarehouseViewShowsWhatAnIntakeCardBroughtInLessWhatAHandingOverCardTookOut()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // UtworzDomyslne creates the default warehouse, and Single then checks that
                // exactly one warehouse exists.
                Allemex.Odpady.Magazyn.UtworzDomyslne();
                var magazyn = new XPCollection<Allemex.Odpady.Magazyn>(sesja).Single();
                foreach (var (rodzaj, masa) in new[] { (xKPO.RodzajDokumnetu_Przyjecie, 500m), (xKPO.RodzajDokumnetu_0_Przetworzone, 200m) })
                {
                    var karta = new xKPO(sesja) { Numer = "KPO/" + masa, Rodzaj = rodzaj, Magazyn = magazyn, DataWystawienia = DateTime.Today };
                    karta.Odpady.Add(new xKPO_Odpady(sesja) { KodOdpadu = "15 01 01", NazwaTowaru = "Tektura", MasaOdpadow = masa, Jednostka = "kg" });
                    karta.Save();
                    // The stock effect is applied after each card is saved, once for the intake
                    // and once for the hand-over.
                    karta.UstawSkutekMagazynowy();
                }
                using (var okno = new WidokMagazynuBezCen_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.Equal("Magazyn główny", Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbMagazyn").Text);
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskPokazStan").PerformClick();
                    var stan = ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(okno, "ListaTowarow").DataSource).Cast<Allemex.Dodatki.StanMagazynuOdpady_ViewModel>().Single();
                    // 500 taken in less 200 handed over leaves 300 of "Tektura", shown as one
                    // stock row.
                    Assert.Equal(("Tektura", 300m), (stan.NazwaTowaru, stan.BiezacyStan));
                }
            }));
        }

        [Fact]
        public void RipokListAddsAnEntryThroughTheKpoCardWindowAndModifiesItThere()
        {
            // With no main window, the KPO card opened by the list comes up as its own form, which
            // the test finds in Application.OpenForms.
            NaSesji(sesja => OnSta(() => BezOknaGlownego(() =>
            {
                using (var lista = new KPO_RIPOK_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    KontenerOknoTests.Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    var karta = Application.OpenForms.OfType<xKPO_Okno>().Last();
                    karta.xModel.Numer = "KPO/5";
                    // DialogResult is set to OK before Close, so the card counts as accepted and
                    // the RIPOK entry is stored with its number.
                    karta.DialogResult = DialogResult.OK;
                    karta.Close();
                    Assert.Equal("KPO/5", Zapisany<KPO_RIPOK>().NumerKPO);
                    // The new entry is focused as row 0 so that Modyfikuj opens that entry again.
                    Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    KontenerOknoTests.Obsluz(lista, "Przycisk_Modyfikuj_ItemClick");
                    karta = Application.OpenForms.OfType<xKPO_Okno>().Last();
                    Assert.Equal("KPO/5", karta.xModel.Numer);
                    karta.Close();
                }
            })));
        }

        [Fact]
        public void AnnexSevenOpensFromItsListWithItsEditorsAndZapiszStoresTheRecordTheListShows()
        {
            NaSesji(sesja => OnSta(() => BezOknaGlownego(() =>
            {
                using (var lista = new Zalacznik7_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                    var okno = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                    Assert.Equal("Załącznik 7", okno.Text);
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "Z7/1";
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "KodOdpadu_Krajowy").Text = "15 01 01";
                    KontenerOknoTests.Obsluz(okno, "PrzyciskZapisz_Click");
                    // Zapisz stores the record and hides the window.
                    Assert.False(okno.Visible);
                    // Odśwież reloads the list, so its rows come from what Zapisz stored.
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Odswiez").PerformClick();
                    var widok = Field<GridView>(lista, "WidokListy");
                    Assert.Equal(("Z7/1", "15 01 01"), (widok.GetRowCellDisplayText(0, "Numer"), widok.GetRowCellDisplayText(0, "KodOdpadu_Krajowy")));
                }
            })));
        }
    }
}
