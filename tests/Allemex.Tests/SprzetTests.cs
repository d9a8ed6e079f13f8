/*
 * UI tests of the electrical equipment windows, each opened from its menu handler or built
 * directly over a session, with the test driving the editors and buttons. Handlers passed to Gdy
 * act on a window of the given type while the triggering handler runs. The results are then
 * checked in a fresh Session on the same data layer, so they reflect what was committed. The tests
 * cover deleting definitions, the opening balance, waste transfers between warehouses and their
 * lines, the transfer protocol's customer check, and equipment release, receipt and sale
 * documents.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ListyDodatkiDemontazTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The electrical equipment records (ZSEiE): the windows as the main window opens them, over a
    /// new database of their own.
    /// </summary>
    public class SprzetTests : KeepsXpoDefaults
    {
        [Fact]
        public void EquipmentListDeletesTheSelectedDefinitionsOnly()
        {
            NaSesji(sesja =>
            {
                foreach (var nazwa in new[] { "Lodówka A", "Pralka B", "Telewizor C" }) new Sprzet(sesja) { Nazwa = nazwa }.Save();
                ZMenu<Sprzet_Lista>("MenuSlowniki_SprzetLista_ItemClick", lista =>
                {
                    lista.Show();
                    var widok = Field<GridView>(lista, "Pozycje_WidokListy");
                    widok.ClearSelection();
                    widok.SelectRow(widok.LocateByValue("Nazwa", "Lodówka A"));
                    // Two of the three rows are selected, so the delete must remove both and keep
                    // only the unselected Pralka B.
                    widok.SelectRow(widok.LocateByValue("Nazwa", "Telewizor C"));
                    using (Tak()) Obsluz(lista, "Przycisk_Usun_ItemClick");
                    // Read from the list's own grid after the delete, so the view must have
                    // dropped the deleted rows.
                    Assert.Equal(new[] { "Pralka B" }, Enumerable.Range(0, widok.RowCount).Select(h => ((Sprzet)widok.GetRow(h)).Nazwa));
                });
            });
        }

        [Fact]
        public void OpeningBalanceOpensOnADatabaseWithNoDefaultWarehouse()
        {
            NaSesji(sesja => ZMenu<ListaBOMSprzet_Okno>("MenuMagazyn_BOSprzet_ItemClick", lista =>
            {
                BOSprzet nowy = null;
                // The new document's window only hands out its model and closes, so nothing is
                // saved.
                using (Gdy<BOMSprzetOkno>(okno => { nowy = okno.xModel; okno.Close(); }))
                    Obsluz(lista, "PrzyciskWystawDokument_ItemClick");
                Assert.NotNull(nowy);
                // The database has no warehouse, so the new opening balance gets no Oddzial
                // instead of failing.
                Assert.Null(nowy.Oddzial);
            }));
        }

        [Fact]
        public void WarehouseTransferOfWasteShowsItsFieldsAndStoresThem()
        {
            NaSesji(sesja =>
            {
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" }.Save();
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Hala" }.Save();
                ZMenu<xPMMOdpady_Lista>("MenuMagazyn_PMMOdpady_ItemClick", lista =>
                {
                    using (Gdy<xPMMOdpady_Okno>(okno =>
                    {
                        var uklad = Field<DevExpress.XtraLayout.LayoutControl>(okno, "layoutControl1");
                        // Each named editor must sit inside the layout control, so it is actually
                        // shown in the window.
                        Assert.All(new[] { "Numer", "MagazynZrodlowy", "MagazynDocelowy", "Lista", "Przycisk_OK" }, pole => Assert.True(uklad.Contains(Field<Control>(okno, pole))));
                        Field<TextEdit>(okno, "Numer").Text = "PMM/1";
                        Field<ComboBoxEdit>(okno, "MagazynZrodlowy").SelectedIndex = 0;
                        Field<ComboBoxEdit>(okno, "MagazynDocelowy").SelectedIndex = 1;
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                });
                var pmm = new XPCollection<xPMMOdpady>(new Session(sesja.DataLayer)).Single();
                // Index 0 of the source combo yields Hala and index 1 of the target yields Plac,
                // though Plac was saved first; the tuple checks both the number and this pairing.
                Assert.Equal(("PMM/1", "Hala", "Plac"), (pmm.Numer, pmm.MagazynZrodlowy.NazwaMagazynu, pmm.MagazynDocelowy.NazwaMagazynu));
            });
        }

        [Fact]
        public void WarehouseTransferOfWasteAddsAndModifiesItsLinesInTheLineWindow()
        {
            NaSesji(sesja =>
            {
                var stal = new MagazynOdpady_Towary(sesja) { NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", CenaNetto = 2m };
                stal.Save();
                new Allemex.Dodatki.MagazynOdpady_Przyjecie(sesja) { NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", Masa = 500m }.Save();
                var mieszany = new MagazynOdpady_Towary(sesja) { NazwaTowaru = "Złom mieszany", KodOdpadu = "17 04 07", CenaNetto = 1m };
                mieszany.Save();
                var komunikaty = new System.Collections.Generic.List<string>();
                // Fills one line window: with a product it sets the product and the new product to
                // Złom mieszany, then the mass, and clicks OK while collecting message texts.
                Action<xPMMOdpady_Pozycja_Okno, MagazynOdpady_Towary, decimal> linia = (okno, towar, masa) =>
                {
                    if (towar != null)
                    {
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "NazwaTowaru_Szukaj").EditValue = towar.Oid;
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "NowaNazwaTowaru_Szukaj").EditValue = mieszany.Oid;
                    }
                    Field<CalcEdit>(okno, "Masa").Value = masa;
                    using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    // When OK was refused, the window is closed here so the handler that opened it
                    // can return.
                    if (okno.DialogResult != DialogResult.OK) okno.Close();
                };
                ZMenu<xPMMOdpady_Lista>("MenuMagazyn_PMMOdpady_ItemClick", lista =>
                {
                    using (Gdy<xPMMOdpady_Okno>(okno =>
                    {
                        Field<TextEdit>(okno, "Numer").Text = "PMM/2";
                        // No product is chosen, so OK is refused with the message asserted below
                        // and no line is added.
                        using (Gdy<xPMMOdpady_Pozycja_Okno>(l => linia(l, null, 5m))) Obsluz(okno, "Przycisk_Dodaj_Click");
                        using (Gdy<xPMMOdpady_Pozycja_Okno>(l => linia(l, stal, 100m))) Obsluz(okno, "Przycisk_Dodaj_Click");
                        Field<GridView>(okno, "WidokListy").FocusedRowHandle = 0;
                        // Row 0 is the steel line of 100; modifying it to 40 replaces it, so the
                        // grid still has one row.
                        using (Gdy<xPMMOdpady_Pozycja_Okno>(l => linia(l, stal, 40m))) Obsluz(okno, "Przycisk_Modyfikuj_Click");
                        Assert.Equal(1, Field<GridView>(okno, "WidokListy").RowCount);
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                });
                Assert.Equal(new[] { "Wskaż towar, który chcesz przemieścić" }, komunikaty);
                var pozycja = new XPCollection<xPMMOdpady>(new Session(sesja.DataLayer)).Single().Pozycje.Single();
                // The stored value is the mass times the product's net price: 40 × 2 = 80.
                Assert.Equal(("Złom stalowy", "17 04 05", "Złom mieszany", 40m, 80m), (pozycja.NazwaTowaru, pozycja.KodOdpadu, pozycja.NowaNazwaTowaru, pozycja.IloscTowaru, pozycja.WartoscNetto));
            });
        }

        [Fact]
        public void TransferProtocolOkRefusesAProtocolWithNoCustomerAndStoresItOnceItHasOne()
        {
            // Its own data layer, so the protocol is not committed until OK saves the UnitOfWork.
            var warstwa = NowaWarstwa();
            OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                var pps = new Allemex.Dokumenty.ZSEiE.PPS_2(sesja) { Numer = "PPS/3", DataWystawienia = new DateTime(2026, 5, 6) };
                pps.Odpady.Add(new Allemex.Dokumenty.ZSEiE.PPS_2_Odpad(sesja) { KodOdpadu = "16 02 14", Ilosc = 2m });
                using (var okno = new Allemex.Dokumenty.ZSEiE.PPS_2_Okno { Sesja = sesja, xModel = pps })
                {
                    okno.Show();
                    var ok = Field<SimpleButton>(okno, "Przycisk_OK");
                    // OK without a customer shows the asserted message and leaves the window open.
                    Assert.Equal("Wybierz kontrahenta, zanim zapiszesz dokument.", RaportyTests.Komunikat(() => ok.PerformClick()));
                    Assert.True(okno.Visible);
                    // Read through a separate Session, so an empty result proves nothing was
                    // committed by the refused OK.
                    Assert.Empty(new XPCollection<Allemex.Dokumenty.ZSEiE.PPS_2>(new Session(warstwa)));
                    // The customer is created in the same UnitOfWork, so the second OK commits it
                    // together with the protocol and its waste line.
                    pps.Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko" };
                    ok.PerformClick();
                }
            });
            var zapisany = new XPCollection<Allemex.Dokumenty.ZSEiE.PPS_2>(new Session(warstwa)).Single();
            // One waste line was added before the window opened and it must be stored with the
            // protocol.
            Assert.Equal(("PPS/3", "Eko", 1), (zapisany.Numer, zapisany.Kontrahent.Nazwa, zapisany.Odpady.Count));
        }
    

        [Fact]
        public void EquipmentReleaseAddsADocumentWithItsLinesAndModifiesIt()
        {
            NaSesji(sesja =>
            {
                new Sprzet(sesja) { Nazwa = "Pralka B", KodOdpadu = "20 01 36" }.Save();
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko" }.Save();
                ZMenu<ListaWZSprzet_Okno>("MenuMagazyn_WZSprzet_ItemClick", lista =>
                {
                    string brak = null;
                    using (Gdy<WZSprzet_Okno>(okno =>
                    {
                        // Dodaj before any equipment is picked; only the first message text is
                        // kept, since brak ?? t ignores later ones.
                        using (KpoOknoTests.ZamykajKomunikaty(t => brak = brak ?? t)) Obsluz(okno, "PrzyciskDodaj_Click");
                        Field<TextEdit>(okno, "Numer").Text = "WZ/1";
                        Field<ComboBoxEdit>(okno, "cmbKontrahent").SelectedIndex = 0;
                        // BezMagazynu is checked, so the line is added without a warehouse.
                        Field<CheckEdit>(okno, "BezMagazynu").Checked = true;
                        Field<LookUpEdit>(okno, "cmbSprzet").ItemIndex = 0;
                        Field<SpinEdit>(okno, "Ilosc").Value = 2m;
                        Field<SpinEdit>(okno, "CenaNetto").Value = 15m;
                        Obsluz(okno, "PrzyciskDodaj_Click");
                        Obsluz(okno, "PrzyciskOk_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    Assert.Equal("Wybierz sprzęt, który chcesz dodać.", brak);
                    var wz = new XPCollection<xWZSprzet>(new Session(sesja.DataLayer)).Single();
                    // Net value 2 × 15 = 30 from the quantity and the net price.
                    Assert.Equal(("WZ/1", "Eko", 30m), (wz.Numer, wz.Kontrahent.Nazwa, wz.WartoscNetto));
                    Assert.Equal("Pralka B", wz.Pozycje.Single().NazwaSprzetu);
                    using (Gdy<WZSprzet_Okno>(okno => { Field<TextEdit>(okno, "Komentarz").Text = "odbiór"; Obsluz(okno, "PrzyciskOk_Click"); }))
                        Obsluz(lista, "WidokListy_DoubleClick");
                    Assert.Equal("odbiór", new XPCollection<xWZSprzet>(new Session(sesja.DataLayer)).Single().Komentarz);
                    using (Gdy<WZSprzet_Okno>(okno => Obsluz(okno, "PrzyciskOk_Click")))
                        Obsluz(lista, "Przycisk_Dodaj_Kopia_ItemClick");
                    // Exactly two documents exist now, so the one whose Id differs from the
                    // original is the copy.
                    var kopia = new XPCollection<xWZSprzet>(new Session(sesja.DataLayer)).Single(d => d.Id != wz.Id);
                    // The copy keeps the customer and the line but takes today's date, not the
                    // original's.
                    Assert.Equal(("Eko", "Pralka B", DateTime.Today), (kopia.Kontrahent.Nazwa, kopia.Pozycje.Single().NazwaSprzetu, kopia.DataWystawienia));
                });
            });
        }

        [Fact]
        public void EquipmentReceiptAddsADocumentNumberedFromTheCounterWithItsLines()
        {
            NaSesji(sesja =>
            {
                new Sprzet(sesja) { Nazwa = "Lodówka A", KodTowaru = "LOD1", KodOdpadu = "16 02 14" }.Save();
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" }.Save();
                ZMenu<PW_Sprzet_Lista>("MenuMagazyn_PZSprzet_ItemClick", lista =>
                {
                    using (Gdy<PWSprzet_Okno>(okno =>
                    {
                        Field<ComboBoxEdit>(okno, "cmbMagazyn").SelectedIndex = 0;
                        Field<LookUpEdit>(okno, "cmbSprzet").ItemIndex = 0;
                        Field<SpinEdit>(okno, "Ilosc").Value = 3m;
                        Field<SpinEdit>(okno, "WartoscNetto").Value = 45m;
                        Obsluz(okno, "PrzyciskDodaj_Click");
                        Obsluz(okno, "PrzyciskOk_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                var pz = new XPCollection<Allemex.Odpady.ZSEiE.PWSprzet>(new Session(sesja.DataLayer)).Single();
                // Only checked for being set, since its value comes from the counter.
                Assert.False(string.IsNullOrEmpty(pz.Numer));
                Assert.Equal(("Plac", 3m, 45m), (pz.Magazyn.NazwaMagazynu, pz.IloscTowaru, pz.WartoscNetto));
                // The line takes KodTowaru and the waste code from the Sprzet definition picked in
                // cmbSprzet.
                Assert.Equal(("LOD1", "16 02 14"), (pz.Pozycje.Single().KodTowaru, pz.Pozycje.Single().RodzajOdpaduOznaczKod));
            });
        }

        [Fact]
        public void EquipmentSaleAddsItsLineInTheLineWindowWithTheEquipmentPickedFromTheDefinitions()
        {
            NaSesji(sesja =>
            {
                new Sprzet(sesja) { Nazwa = "Pralka", KodOdpadu = "20 01 36", RodzajOdpadu = "Zużyte urządzenia" }.Save();
                // The sale document lives in its own UnitOfWork and is never committed; the test
                // checks only its in-memory lines.
                var uks = new UKS_Sprzet(new UnitOfWork(sesja.DataLayer));
                OnSta(() =>
                {
                    using (var okno = new UKS_Sprzet_Okno { xModel = uks })
                    {
                        okno.Show();
                        // Lets the shown window finish loading before Dodaj is handled.
                        Application.DoEvents();
                        using (Gdy<UKS_Sprzet_Pozycja_Okno>(linia =>
                        {
                            // OK on the definitions list picks the single stored definition,
                            // Pralka, for the line.
                            using (Gdy<Sprzet_Lista>(definicje => Field<SimpleButton>(definicje, "PrzyciskOK").PerformClick()))
                                Obsluz(linia, "WybierzNazweSprzetu_OpenLink");
                            var zrodlo = Field<ComboBoxEdit>(linia, "cmb_ZrodloPochodzenia");
                            // An item with code 2 is added so that index 0 exists when it is
                            // selected.
                            zrodlo.Properties.Items.Add(new ComboBoxPozycja(2, "Magazyn sprzętu (PUNKT)"));
                            zrodlo.SelectedIndex = 0;
                            Field<SimpleButton>(linia, "Przycisk_OK").PerformClick();
                        }))
                            Obsluz(okno, "Przycisk_Dodaj_Click");
                        // Name and waste code on the line come from the picked definition.
                        Assert.Equal(("Pralka", "20 01 36"), (uks.Pozycje.Single().NazwaSprzetu, uks.Pozycje.Single().KodOdpadu));
                        Assert.Equal(1, Field<GridView>(okno, "WidokListy").RowCount);
                    }
                });
            });
        }
    }
}
