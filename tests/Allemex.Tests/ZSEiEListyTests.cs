/*
 * Drives the equipment and waste-shift list windows through their own event handlers and checks
 * what each menu stores. Every test seeds documents on the session that NaSesji passes in. It then
 * opens a list with ZMenu or builds one on the STA thread, invokes handlers by name with Obsluz,
 * and arms the answers to expected dialogs beforehand with Gdy or Tak. Results are read back
 * through W, whose fresh session loads from the data layer rather than from the seeding session's
 * objects, so the assertions see what the handlers wrote. Zaznacz puts both the focus and the
 * selection on one row before a handler that acts on the selected document.
 */
using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ListyDodatkiDemontazTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The menus of the equipment and waste shift lists (WZ Sprzęt, PMM Odpady) as the main window
    /// opens them, over a new database of their own.
    /// </summary>
    public class ZSEiEListyTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Each call opens a new Session on the test session's data layer, so the collection is
        /// loaded from the store, and objects already held by the seeding session cannot hide what
        /// a handler saved or deleted.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        /// <summary>
        /// The old selection is cleared first, so handlers that act on selected rows see only the
        /// row found here; LocateByValue finds the row handle by the value in the column named
        /// Pole, and that handle is both focused and selected.
        /// </summary>
        static void Zaznacz(GridView widok, string Pole, object Wartosc)
        {
            widok.ClearSelection();
            widok.FocusedRowHandle = widok.LocateByValue(Pole, Wartosc);
            widok.SelectRow(widok.FocusedRowHandle);
        }

        [Fact]
        public void WasteShiftStockEffectMovesTheLinesFromTheSourceWarehouseAndIsWithdrawn()
        {
            NaSesji(sesja =>
            {
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" };
                var hala = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Hala" };
                plac.Save(); hala.Save();
                // One receipt of 100 at net price 2 sits in Plac; it is the only stock the two
                // shifts below can draw from.
                new MagazynOdpady_Przyjecie(sesja) { IdMagazynu = plac.Id, NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", Masa = 100m, CenaNetto = 2m, DataPrzyjecia = new DateTime(2026, 1, 2) }.Save();
                // PMM/1 moves 40 and PMM/2 moves 80, and both rename the goods on arrival;
                // together they need more than the 100 in stock, which the second posting below
                // relies on.
                foreach (var (numer, masa) in new[] { ("PMM/1", 40m), ("PMM/2", 80m) })
                {
                    var pmm = new xPMMOdpady(sesja) { Numer = numer, DataWystawienia = new DateTime(2026, 1, 5), MagazynZrodlowy = plac, MagazynDocelowy = hala };
                    pmm.Pozycje.Add(new xPMMOdpady_Pozycja(sesja) { NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", NowaNazwaTowaru = "Złom mieszany", IloscTowaru = masa });
                    pmm.Save();
                }
                ZMenu<xPMMOdpady_Lista>("MenuMagazyn_PMMOdpady_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    Zaznacz(widok, "Numer", "PMM/1");
                    // Posting PMM/1 should create a Hala receipt under the new name, with the
                    // moved mass and the source price, and reduce the source receipt: 100 − 40
                    // leaves 60.
                    Obsluz(lista, "MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick");
                    var przyjecie = W<MagazynOdpady_Przyjecie>(sesja).Single(z => z.IdMagazynu == hala.Id);
                    Assert.Equal(("Złom mieszany", 40m, 2m), (przyjecie.NazwaTowaru, przyjecie.Masa, przyjecie.CenaNetto));
                    Assert.Equal(60m, W<MagazynOdpady_Przyjecie>(sesja).Single(z => z.IdMagazynu == plac.Id).PozostalaMasa);
                    Zaznacz(widok, "Numer", "PMM/2");
                    // PMM/2 needs 80 while only 60 remains, so posting must fail with a message
                    // that quotes the 60 available; the check after it confirms that Hala still
                    // has only the first receipt.
                    string blad = RaportyTests.Komunikat(() => Obsluz(lista, "MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick"));
                    Assert.Contains("jest 60 towaru Złom stalowy", blad);
                    Assert.Single(W<MagazynOdpady_Przyjecie>(sesja), z => z.IdMagazynu == hala.Id);
                    // PMM/1 is selected again because withdrawal acts on the selected document,
                    // which is still PMM/2 after the failed attempt.
                    Zaznacz(widok, "Numer", "PMM/1");
                    Obsluz(lista, "MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick");
                    // Withdrawal deletes the Hala receipt and returns the 40, so the one remaining
                    // receipt again has all 100 left.
                    Assert.Empty(W<MagazynOdpady_Przyjecie>(sesja).Where(z => z.IdMagazynu == hala.Id));
                    Assert.Equal(100m, W<MagazynOdpady_Przyjecie>(sesja).Single().PozostalaMasa);
                });
            });
        }

        [Fact]
        public void EquipmentReleaseListPostsGroupsSourcesAndMakesTheTransferCard()
        {
            NaSesji(sesja =>
            {
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" };
                plac.Save();
                // The catalogue entry named like the WZ line supplies group 4 when the group is
                // assigned from the menu.
                new Sprzet(sesja) { Nazwa = "Pralka B", KodOdpadu = "20 01 36", NumerGrupy = "4", NazwaGrupy = "Duże urządzenia" }.Save();
                // This is the only source entry, so choosing index 0 in the selection dialog picks
                // it.
                new ZrodloPochodzeniaOdpadu(sesja) { Kod = "GD", ZrodloPochodzenia = "Gospodarstwa domowe" }.Save();
                var eko = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko" };
                var wz = new xWZSprzet(sesja) { Numer = "WZ/1", DataWystawienia = new DateTime(2026, 2, 3), Magazyn = plac, Kontrahent = eko };
                // CenaNetto is the sale price and ZrodlowaCenaNetto the stock price, and the
                // posting asserted below uses the stock price: 60 × 0.5 = 30 storage cost, while
                // the sale value stays 60.
                wz.Pozycje.Add(new xWZSprzetPozycja(sesja) { NazwaSprzetu = "Pralka B", KodOdpadu = "20 01 36", IloscTowaru = 60m, ZrodlowaCenaNetto = 0.5m, CenaNetto = 1m, WartoscNetto = 60m });
                wz.Save();
                ZMenu<ListaWZSprzet_Okno>("MenuMagazyn_WZSprzet_ItemClick", lista =>
                {
                    Zaznacz(Field<GridView>(lista, "WidokListy"), "Numer", "WZ/1");
                    Obsluz(lista, "MenuSpecjalne_PrzypiszGrupe_ItemClick");
                    // The selection dialog is modal, so its answer is armed before the handler
                    // runs: the first list entry is chosen and the dialog closes with OK.
                    using (Gdy<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(okno => { Field<System.Windows.Forms.ListBox>(okno, "Lista").SelectedIndex = 0; okno.DialogResult = System.Windows.Forms.DialogResult.OK; }))
                        Obsluz(lista, "MenuSpecjalne_PrzypiszZrodloPochodzenia_ItemClick");
                    // Posting stamps the line with the WZ's warehouse and records an issue of 60
                    // at the stock price of 0.5.
                    Obsluz(lista, "MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick");
                    var zapisany = W<xWZSprzet>(sesja).Single();
                    var linia = zapisany.Pozycje.Single();
                    Assert.Equal(("4", "Duże urządzenia", "Plac", 30m, true), (linia.NumerGrupy, linia.NazwaGrupy, linia.Magazyn?.NazwaMagazynu, zapisany.KosztMagazynowy, zapisany.Zaksiegowano));
                    // The stored source reference resolves to the code and the name joined by a
                    // space.
                    Assert.Equal("GD Gospodarstwa domowe", ZrodloPochodzeniaOdpadu.PobierzNazwe(zapisany.Session, linia.ZrodloPochodzenia));
                    Assert.Equal((60m, 0.5m), (W<MagazynSprzet_Wydanie>(sesja).Single().WydanaMasa, W<MagazynSprzet_Wydanie>(sesja).Single().CenaNetto));
                    // Generating the transfer card opens its window with an unsaved card. The test
                    // reads the model and closes the window without saving, so no xKPO is stored
                    // and the WZ's KPO flag stays false.
                    Obsluz(lista, "MenuPowiazane_GenerujKPO_ItemClick");
                    var okno = System.Windows.Forms.Application.OpenForms.OfType<xKPO_Okno>().Last();
                    xKPO karta = okno.xModel;
                    okno.Close();
                    Assert.Equal(("Eko", "20 01 36", "Pralka B", 60m), (karta.Kontrahent.Nazwa, karta.KodOdpadu, karta.Sprzet.Single().NazwaSprzetu, karta.Sprzet.Single().MasaKg));
                    Assert.Empty(W<xKPO>(sesja));
                    Assert.False(W<xWZSprzet>(sesja).Single().KPO);
                    // Withdrawing the posting deletes the issue record and clears the warehouse
                    // that the posting put on the line.
                    Obsluz(lista, "MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick");
                    Assert.Empty(W<MagazynSprzet_Wydanie>(sesja));
                    Assert.Null(W<xWZSprzet>(sesja).Single().Pozycje.Single().Magazyn);
                });
            });
        }

        [Fact]
        public void EquipmentReceiptListPreviewsTheSelectedReceiptFromItsPrintSubmenu()
        {
            NaSesji(sesja =>
            {
                var pz = new Allemex.Odpady.ZSEiE.PWSprzet(sesja) { Numer = "PZ/7", DataWystawienia = new DateTime(2026, 3, 4) };
                pz.Pozycje.Add(new Allemex.Odpady.ZSEiE.PWSprzet_Pozycja(sesja) { KodTowaru = "LOD1", Ilosc = 2m, WartoscNetto = 20m });
                pz.Save();
                ZMenu<PW_Sprzet_Lista>("MenuMagazyn_PZSprzet_ItemClick", lista =>
                {
                    Zaznacz(Field<GridView>(lista, "WidokListy"), "Numer", "PZ/7");
                    // The first link of the selected-print submenu is expected to be the PZ
                    // document preview.
                    var podglad = Field<DevExpress.XtraBars.BarSubItem>(lista, "MenuDrukuj_Wybrane_Podglad").ItemLinks[0].Item;
                    Assert.Equal("Dokument PZ", podglad.Caption);
                    // The click must raise no message, and the preview window it opens must carry
                    // the id of the selected receipt.
                    Assert.Null(RaportyTests.Komunikat(() => podglad.PerformClick()));
                    var okno = System.Windows.Forms.Application.OpenForms.OfType<Allemex.Odpady.ZSEiE.frmRaportPodglad>().Single();
                    Assert.Equal(pz.Id, okno.IdDokument);
                    okno.Close();
                });
            });
        }

        [Fact]
        public void EquipmentReceiptTakesTheNextNumberOfTheDefaultSeriesChosenInItsWindow()
        {
            NaSesji(sesja =>
            {
                new Sprzet(sesja) { Nazwa = "Lodówka A", KodTowaru = "LOD1", KodOdpadu = "16 02 14" }.Save();
                ZMenu<PW_Sprzet_Lista>("MenuMagazyn_PZSprzet_ItemClick", lista =>
                {
                    // The receipt is added twice through the toolbar. Each time its window is
                    // answered by picking the first series in cmbSeria and confirming, so the
                    // receipt takes that series' next number.
                    foreach (int i in new[] { 1, 2 })
                        using (Gdy<PWSprzet_Okno>(okno =>
                        {
                            Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbSeria").SelectedIndex = 0;
                            Obsluz(okno, "PrzyciskOk_Click");
                        }))
                            Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                // The expected numbers carry the year in which the test runs; sorting them makes
                // the comparison independent of the order in which the store returns the
                // documents.
                Assert.Equal(new[] { "PZS/1/" + DateTime.Now.Year, "PZS/2/" + DateTime.Now.Year }, W<Allemex.Odpady.ZSEiE.PWSprzet>(sesja).Select(d => d.Numer).OrderBy(n => n));
            });
        }

        [Fact]
        public void EquipmentOpeningBalancePreviewsItsLines()
        {
            NaSesji(sesja =>
            {
                // One opening-balance document with a single line of 60 at 0.5, worth 30.
                var bo = new BOSprzet(sesja) { Numer = "BO/1", DataWystawienia = new DateTime(2026, 1, 1), WartoscNetto = 30m };
                bo.Pozycje.Add(new BOSprzet_Pozycja(sesja) { Opis = "Pralka B", KodOdpadu = "20 01 36", IloscTowaru = 60m, CenaNetto = 0.5m, WartoscNetto = 30m });
                bo.Save();
                string tekst = null;
                // It starts as true, so the assertion below also fails if the menu callback never
                // runs.
                bool pudelko = true;
                ZMenu<ListaBOMSprzet_Okno>("MenuMagazyn_BOSprzet_ItemClick", lista =>
                {
                    Obsluz(lista, "MenuDrukuj_PodgladWydruku_ItemClick");
                    // The preview must not open the udrukiBO print window. The text is taken
                    // instead from the last open form whose first control is a text box, and it is
                    // read before that form is closed.
                    pudelko = System.Windows.Forms.Application.OpenForms.OfType<udrukiBO>().Any();
                    var podglad = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Last(f => f.Controls.Count > 0 && f.Controls[0] is System.Windows.Forms.TextBox);
                    tekst = podglad.Controls[0].Text;
                    podglad.Close();
                });
                Assert.False(pudelko);
                Assert.Contains("Bilans otwarcia sprzętu BO/1", tekst);
                Assert.Contains("Pralka B", tekst);
                // This is the line's quantity of 60, printed with two decimals.
                Assert.Contains("60.00", tekst);
            });
        }

        [Fact]
        public void WasteShiftWindowTakesThePzLinesFindsTheirRecordCardsAndDropsAFile()
        {
            NaSesji(sesja =>
            {
                // A PZ with one line of 100 kg at 2, worth 200; it is the only document the PZ
                // selection dialog can offer.
                var pz = new xPZOdpady(sesja) { NumerPelny = "PZ/1" };
                pz.Pozycje.Add(new xPZOdpadyPozycja(sesja) { NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", IloscTowaru = 100m, CenaNetto = 2m, WartoscNetto = 200m, Jednostka = "kg" });
                pz.Save();
                // A record card with the same waste code as the PZ line; detection is expected to
                // set it as both the source card and the target card.
                new xKEO(sesja) { Numer = "KEO/1", KodOdpadu = "17 04 05" }.Save();
                ZMenu<xPMMOdpady_Lista>("MenuMagazyn_PMMOdpady_ItemClick", lista =>
                {
                    using (Gdy<xPMMOdpady_Okno>(okno =>
                    {
                        // Picking the PZ copies its line into the new shift.
                        using (Gdy<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(w => { Field<System.Windows.Forms.ListBox>(w, "Lista").SelectedIndex = 0; w.DialogResult = System.Windows.Forms.DialogResult.OK; }))
                            Obsluz(okno, "MenuDokumentu_PZ_ItemClick");
                        Obsluz(okno, "Przycisk_WykryjKartyEwidencji_Click");
                        // Two files are attached. With row 0 focused and the confirmation answered
                        // yes, deletion removes a.pdf and leaves b.pdf to be stored.
                        foreach (var nazwa in new[] { "a.pdf", "b.pdf" })
                            okno.xModel.PlikiZLokalizacji.Add(new PlikiZLokalizacji(okno.xModel.Session) { Nazwa = nazwa });
                        Field<GridView>(okno, "Pliki_WidokListy").FocusedRowHandle = 0;
                        using (Tak()) Obsluz(okno, "Przycisk_Pliki_Usun_Click");
                        // Pressing OK stores the shift; the assertions after the list closes read
                        // it from the store.
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                });
                var pmm = W<xPMMOdpady>(sesja).Single();
                var linia = pmm.Pozycje.Single();
                Assert.Equal(("Złom stalowy", 100m, 200m, "KEO/1", "KEO/1"), (linia.NazwaTowaru, linia.IloscTowaru, pmm.WartoscNetto, linia.KartaZrodlowa?.Numer, linia.KartaDocelowa?.Numer));
                Assert.Equal("b.pdf", pmm.PlikiZLokalizacji.Single().Nazwa);
            });
        }

        [Fact]
        public void EquipmentSaleLineKeepsTheRecordCardsPickedThroughItsMenu()
        {
            NaSesji(sesja =>
            {
                new xKEO(sesja) { Numer = "KEO/7", KodOdpadu = "20 01 36" }.Save();
                new KEZSEiE(sesja) { Numer = "KEZ/3" }.Save();
                // The sale is built on its own UnitOfWork, and its window is created directly
                // rather than through the main menu.
                var uks = new UKS_Sprzet(new UnitOfWork(sesja.DataLayer));
                OnSta(() =>
                {
                    using (var okno = new UKS_Sprzet_Okno { xModel = uks })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        using (Gdy<UKS_Sprzet_Pozycja_Okno>(linia =>
                        {
                            // Each menu opens a selection dialog that is answered with its first
                            // entry: first the KEO card, then the equipment card. The text box
                            // shows only the last pick, KEZ/3, while the line must keep both
                            // cards.
                            foreach (var menu in new[] { "Menu_KartyEwidencji_KEO_ItemClick", "Menu_KartyEwidencji_KEZSEiE_ItemClick" })
                                using (Gdy<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(w => { Field<System.Windows.Forms.ListBox>(w, "Lista").SelectedIndex = 0; w.DialogResult = System.Windows.Forms.DialogResult.OK; }))
                                    Obsluz(linia, menu);
                            Assert.Equal("KEZ/3", Field<DevExpress.XtraEditors.TextEdit>(linia, "KartaEwidencji").Text);
                            Field<DevExpress.XtraEditors.TextEdit>(linia, "KodOdpadu").Text = "20 01 36";
                            var zrodlo = Field<DevExpress.XtraEditors.ComboBoxEdit>(linia, "cmb_ZrodloPochodzenia");
                            // An item is added before index 0 is selected, so the combo is certain
                            // to have an entry to choose.
                            zrodlo.Properties.Items.Add(new ComboBoxPozycja(2, "Magazyn sprzętu (PUNKT)"));
                            zrodlo.SelectedIndex = 0;
                            Field<DevExpress.XtraEditors.SimpleButton>(linia, "Przycisk_OK").PerformClick();
                        }))
                            Obsluz(okno, "Przycisk_Dodaj_Click");
                    }
                });
                // The check reads the in-memory model that the window edited, through uks, not the
                // store.
                var pozycja = uks.Pozycje.Single();
                Assert.Equal(("KEO/7", "KEZ/3"), (pozycja.KEO?.Numer, pozycja.KEZSEiE?.Numer));
            });
        }

        [Fact]
        public void EquipmentSaleListPreviewsThePcc3ReturnOfTheSelectedSale()
        {
            NaSesji(sesja =>
            {
                var uks = new UKS_Sprzet(sesja) { Numer = "UKS/5", DataWystawienia = new DateTime(2026, 4, 2), WartoscPodatku = 0.6m, Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan Nowak" } };
                uks.Pozycje.Add(new UKS_Sprzet_Pozycja(sesja) { NazwaSprzetu = "Pralka", KodOdpadu = "20 01 36", Masa = 60m, WartoscNetto = 30m });
                uks.Save();
                string tekst = null;
                OnSta(() =>
                {
                    var lista = new UKS_Sprzet_Lista();
                    lista.Show();
                    var widok = Field<GridView>(lista, "WidokListy");
                    // The row is only selected, not focused, because the PCC-3 print works on the
                    // selected sale.
                    widok.SelectRow(widok.LocateByValue("Numer", "UKS/5"));
                    // Podglad runs the print handler and returns the preview's text, which must
                    // carry the sale number, the seller taken from the contractor and the
                    // equipment name.
                    tekst = FakturyAkcyzaTests.Podglad(() => Obsluz(lista, "MenuDrukuj_Wybrane_PCC3_ItemClick"));
                    lista.Close();
                });
                Assert.Contains("Deklaracja PCC-3 - UKS/5", tekst);
                Assert.Contains("Sprzedający: Jan Nowak", tekst);
                Assert.Contains("Pralka", tekst);
            });
        }

        [Fact]
        public void EquipmentSaleListShowsADocumentStoredMeanwhileOnRefreshAndAllOfThemWithNoEquipmentGroup()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    var lista = new UKS_Sprzet_Lista();
                    lista.Show();
                    var widok = Field<GridView>(lista, "WidokListy");
                    // The list opens empty because the new database holds no sale yet.
                    Assert.Equal(0, widok.RowCount);
                    // The document is committed through a separate UnitOfWork that the open list
                    // does not hold, so it can appear only once the refresh reloads the list.
                    var inna = new UnitOfWork(sesja.DataLayer);
                    new UKS_Sprzet(inna) { Numer = "UKS/9", DataWystawienia = DateTime.Today }.Save();
                    inna.CommitChanges();
                    Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                    Assert.Equal(1, widok.RowCount);
                    // Showing all documents may raise a message, which Komunikat captures and the
                    // test ignores; the single sale must still be the first row.
                    RaportyTests.Komunikat(() => Obsluz(lista, "MenuWyswietl_Wszystkie_ItemClick"));
                    Assert.Equal("UKS/9", ((UKS_Sprzet)widok.GetRow(0)).Numer);
                    lista.Close();
                });
            });
        }
    }
}
