/*
 * Tests the waste warehouse documents (goods, weighing tickets, PZ, BO, UKS, WZ, PWO, DW and PPO2)
 * by driving their list and editor windows or their model methods. Each test then checks the
 * stored numbers, values and masses. Most tests open a list with ListyDodatkiDemontazTests.ZMenu
 * and register nested Gdy scopes before the click that opens the editor. Some windows are built
 * directly on an unsaved model inside OnSta instead. Results are read through W, which uses a
 * fresh session on the same data layer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The waste warehouse documents: goods, weighing tickets, PZ, BO, run as the program
    /// reaches them, over a store of their own; results are read back from the store.
    /// </summary>
    public class MagazynOdpadowTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Reads through a new Session on the shared data layer, so only saved data counts towards
        /// the result.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void GoodsWindowStoresItsEditorsAndAnExtraPrice()
        {
            NaSesji(sesja =>
            {
                // These are the only goods, so Modyfikuj opens them; the name and price set in the
                // editor replace the saved ones.
                new Towar(sesja) { NazwaTowaru = "Nowy towar" }.Save();
                ListyDodatkiDemontazTests.ZMenu<KatalogTowarow_Okno>("MenuSlowniki_DefinicjeTowarow_ItemClick", lista =>
                {
                    // The extra-price dialog's scope is registered outside the goods editor's
                    // scope, because PrzyciskDodajCene_Click opens it from inside the editor.
                    using (Gdy<DefinicjaTowaruCenaOkno>(cena =>
                    {
                        Field<ComboBoxEdit>(cena, "nazwa").Text = "Hurt";
                        Field<CalcEdit>(cena, "cena").Value = 0.75m;
                        Obsluz(cena, "PrzyciskOK_Click");
                    }))
                    using (Gdy<DefinicjaTowaruOkno>(okno =>
                    {
                        Field<TextEdit>(okno, "NazwaTowaru").Text = "Złom stali";
                        Field<CalcEdit>(okno, "CenaSprzedazy").Value = 2m;
                        Obsluz(okno, "PrzyciskDodajCene_Click");
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        lista.Modyfikuj();
                });
                var towar = W<Towar>(sesja).Single();
                Assert.Equal("Złom stali", towar.NazwaTowaru);
                Assert.Equal(2m, towar.CenaSprzedazy);
                // Exactly one extra price, named "Hurt", is expected, and its 0.75 price is
                // checked next.
                Assert.Equal(new[] { "Hurt" }, towar.CenyDodatkowe.Select(c => c.Nazwa));
                Assert.Equal(0.75m, towar.CenyDodatkowe.Single().Cena);
            });
        }

        [Fact]
        public void NewWeighingTicketsAreNumberedAndKeepTheirWeighedGrossAndTare()
        {
            NaSesji(sesja =>
            {
                // Two tickets are completed in turn, so numbering is checked twice: the first gets
                // 1/ and the second 2/, each followed by the current year.
                foreach (var i in new[] { 1, 2 })
                {
                    var kwit = new KwitWagowy(sesja);
                    kwit.xUstawWartosciDomyslne();
                    kwit.MasaBrutto = 15000;
                    kwit.MasaTara = 6000;
                    // The line links itself to the ticket through Dokument with a mass of 9000,
                    // which is the same as gross minus tare, 15000 − 6000.
                    new KwitWagowy_Pozycja(sesja) { Dokument = kwit, Lp = 1, NazwaTowaru = "Złom", MasaTowaru = 9000 };
                    kwit.Przelicz();
                    kwit.ZapiszWykonane();
                    // The number is expected only after ZapiszWykonane has run.
                    Assert.Equal(i + "/" + DateTime.Now.Year, kwit.Numer);
                }
                // Every stored ticket must keep the weighed gross and tare and show a net mass of
                // 9000.
                Assert.All(W<KwitWagowy>(sesja), k => Assert.Equal((15000m, 6000m, 9000m), (k.MasaBrutto, k.MasaTara, k.MasaNetto)));
            });
        }

        [Fact]
        public void PzListShowsReceiptsSavedLaterAndDeletesTheFocusedOne()
        {
            NaSesji(sesja =>
            {
                ListyDodatkiDemontazTests.ZMenu<xPZOdpady_Lista>("MenuMagazyn_PZOdpady_ItemClick", lista =>
                {
                    // The receipt is saved after the list is already open. The list then shows it
                    // only once it has been refreshed.
                    new xPZOdpady(sesja) { Numer = "1", NumerPelny = "001/PZ-O", DataWystawienia = DateTime.Today }.Save();
                    lista.Show();
                    // Showing the list alone does not load the new receipt; the row count stays 0
                    // until the refresh handler runs.
                    Assert.Equal(0, lista.WidokListy.RowCount);
                    Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                    Assert.Equal(1, lista.WidokListy.RowCount);
                    // Deleting removes the receipt from the grid, and from the store as checked
                    // after ZMenu returns.
                    using (ListyDodatkiDemontazTests.Tak()) Obsluz(lista, "PrzyciskUsun_ItemClick");
                    Assert.Equal(0, lista.WidokListy.RowCount);
                });
                Assert.Empty(W<xPZOdpady>(sesja));
            });
        }

        [Fact]
        public void OpeningBalanceLineValueIsMassTimesPrice()
        {
            NaSesji(sesja =>
            {
                // The opening-balance document comes from Utworz, and the window is built directly
                // on it rather than opened from a list.
                var dokument = Odpady_UtworzenieNowegoDokumentuOkno_.Utworz(sesja);
                OnSta(() =>
                {
                    using (var okno = new Odpady_UtworzenieNowegoDokumentuOkno(dokument))
                    {
                        okno.Show();
                        // The line is added through the window's button, and the values are then
                        // set on the model line itself, not through any editor.
                        Obsluz(okno, "PrzyciskDodajPozycje_Click");
                        var pozycja = dokument.Pozycje.Single();
                        pozycja.Masa = 2000;
                        pozycja.CenaNetto = 0.9m;
                        Obsluz(okno, "PrzyciskOK_Click");
                    }
                });
                // Value is mass times price: 2000 × 0.9 = 1800. With a single line, the document
                // total is also 1800.
                Assert.Equal(1800m, dokument.Pozycje.Single().WartoscNetto);
                Assert.Equal(1800m, dokument.WartoscNetto);
            });
        }

        [Fact]
        public void UksLineIsAddedInItsEditorWithMassTimesPriceAndStoredWithTheDocument()
        {
            NaSesji(sesja =>
            {
                // Both UKS display flags are switched off before the list opens.
                Dana.WyswietlWszystkieDokumentyUKS = Dana.WyswietlFiltrowaneDokumentyUKS = false;
                ListyDodatkiDemontazTests.ZMenu<ListaUKS_Okno>("MenuMagazyn_ListaUKS_ItemClick", lista =>
                {
                    lista.WystawDokument();
                    // The editor that WystawDokument opened is taken as the newest open UKSOkno.
                    var okno = Application.OpenForms.OfType<UKSOkno>().Last();
                    using (Gdy<UKSPozycjaOkno>(pozycja =>
                    {
                        Field<TextEdit>(pozycja, "NazwaTowaru").Text = "Odbiór odpadów";
                        Field<CalcEdit>(pozycja, "MasaOdpadow").Value = 120;
                        Field<CalcEdit>(pozycja, "CenaNetto").Value = 1.5m;
                        Obsluz(pozycja, "PrzyciskOK_Click");
                    }))
                        Obsluz(okno, "PrzyciskDodaj_Click");
                    // Without a number the document is refused.
                    Assert.Equal("Brak numeru dokumentu.", RaportyTests.Komunikat(() => Obsluz(okno, "PrzyciskOK_Click")));
                    // Only after a number is entered does the second OK store the document.
                    Field<TextEdit>(okno, "numer").Text = "UKS/1";
                    Obsluz(okno, "PrzyciskOK_Click");
                });
                var linia = W<xUKS_Pozycja>(sesja).Single();
                // The line value is 120 × 1.5 = 180, and the line is stored linked to the document
                // numbered "UKS/1".
                Assert.Equal((180m, "UKS/1"), (linia.WartoscNetto, linia.Dokument.Numer));
                // The document's mass and value are those of its only line: 120 and 180.
                Assert.Equal((120m, 180m), (linia.Dokument.Masa, linia.Dokument.Wartosc));
            });
        }

        [Fact]
        public void WzListAddsANumberedIssueWithALineFromTheLineWindow()
        {
            NaSesji(sesja =>
            {
                ListyDodatkiDemontazTests.ZMenu<xWZOdpady_Lista>("MenuMagazyn_WZOdpady_ItemClick", lista =>
                {
                    using (Gdy<xWZOdpadyPozycja_Okno>(pozycja =>
                    {
                        // Here the code is given together with its kind after a comma; the stored
                        // line keeps only "170405".
                        Field<ComboBoxEdit>(pozycja, "cmbKodOdpadu").EditValue = "170405,Żelazo i stal";
                        Field<TextEdit>(pozycja, "NazwaTowaru").Text = "Złom stali";
                        Field<CalcEdit>(pozycja, "IloscTowaru").Value = 500;
                        Field<CalcEdit>(pozycja, "CenaNetto").Value = 1.2m;
                        // PlaciNabywca is ticked and a source price is entered along with the sale
                        // price.
                        Field<CheckEdit>(pozycja, "PlaciNabywca").Checked = true;
                        Field<CalcEdit>(pozycja, "CenaZrodlowa").Value = 1m;
                        Obsluz(pozycja, "PrzyciskZapisz_Click");
                    }))
                    using (Gdy<xWZOdpady_Okno>(okno =>
                    {
                        Obsluz(okno, "PrzyciskDodaj_Click");
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    // After the add, the list shows the new issue without a manual refresh.
                    Assert.Equal(1, lista.WidokListy.RowCount);
                });
                var wz = W<xWZOdpady>(sesja).Single();
                // The number is generated, and it is expected to start with "WZO".
                Assert.StartsWith("WZO", wz.Numer);
                // The quantity is the line's 500, and the value is 500 × 1.2 = 600.
                Assert.Equal((500m, 600m), (wz.IloscTowaru, wz.WartoscNetto));
                // The first line gets position number 1.
                Assert.Equal(("170405", 1), (wz.Pozycje.Single().KodOdpadu, wz.Pozycje.Single().Lp));
            });
        }

        [Fact]
        public void PwoListIssuesAndModifiesAValuedDocument()
        {
            NaSesji(sesja =>
            {
                ListyDodatkiDemontazTests.ZMenu<ListaPWO_Okno>("GrupaEwidencjaOdpadow_PWO_LinkClicked", lista =>
                {
                    using (Gdy<xPWO_Okno>(okno =>
                    {
                        Field<TextEdit>(okno, "Numer").Text = "PWO/1";
                        Field<CalcEdit>(okno, "Ilosc").Value = 300;
                        Field<CalcEdit>(okno, "CenaNetto").Value = 0.5m;
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "PrzyciskWystaw_ItemClick");
                    // Modifying opens the same document: the number "PWO/1" must still be there,
                    // and only the quantity is changed.
                    using (Gdy<xPWO_Okno>(okno =>
                    {
                        Assert.Equal("PWO/1", Field<TextEdit>(okno, "Numer").Text);
                        Field<CalcEdit>(okno, "Ilosc").Value = 400;
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
                });
                // The price of 0.5 entered on issue is kept, so the new value is 400 × 0.5 = 200.
                Assert.Equal((400m, 200m), W<xPWO>(sesja).Select(d => (d.Ilosc, d.WartoscNetto)).Single());
            });
        }

        [Fact]
        public void DwListAddsADocumentWithValuedLines()
        {
            NaSesji(sesja =>
            {
                ListyDodatkiDemontazTests.ZMenu<ListaDWOdpady_Okno>("MenuMagazyn_DWOdpady_ItemClick", lista =>
                {
                    using (Gdy<xDWOdpady_Okno>(okno =>
                    {
                        Field<TextEdit>(okno, "Numer").Text = "DW/1";
                        Obsluz(okno, "PrzyciskDodajPozycje_Click");
                        // The newly added line is row 0 of the lines grid, and its quantity and
                        // price are set on the model object.
                        var pozycja = (xDWOdpady_Pozycja)Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokPozycji").GetRow(0);
                        pozycja.IloscTowaru = 50;
                        pozycja.CenaNetto = 3;
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    // The number is checked as the grid displays it in the number column, not as
                    // the model stores it.
                    Assert.Equal("DW/1", widok.GetRowCellDisplayText(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(lista, "ListaDWOdpady_KolumnaNumer")));
                });
                var dw = W<xDWOdpady>(sesja).Single();
                // The document's totals come from its only line: quantity 50 and value 50 × 3 =
                // 150.
                Assert.Equal(("DW/1", 50m, 150m), (dw.Numer, dw.IloscTowaru, dw.WartoscNetto));
            });
        }

        [Fact]
        public void Ppo2ListAddsAndModifiesAProcessingDocument()
        {
            NaSesji(sesja =>
            {
                ListyDodatkiDemontazTests.ZMenu<ListaPPO2_Okno>("GrupaPrzetwarzanieOdpadow_PPO2_LinkClicked", lista =>
                {
                    using (Gdy<xPPO2_Okno>(okno =>
                    {
                        Field<TextEdit>(okno, "Numer").Text = "PPO2/1";
                        // One processed and one produced line are added, and each is then filled
                        // in on the document's model.
                        Obsluz(okno, "Przycisk_DodajPrzetworzony_Click");
                        Obsluz(okno, "Przycisk_DodajWytworzony_Click");
                        var dokument = ((xPPO2_Okno)okno).xModel;
                        dokument.Przetworzone.Single().Masa = 1000;
                        dokument.Wytworzone.Single().Masa = 800;
                        // The produced line has both a mass of 800 and a dry mass of 700.
                        dokument.Wytworzone.Single().SuchaMasa = 700;
                        dokument.Wytworzone.Single().CenaNetto = 2;
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    using (Gdy<xPPO2_Okno>(okno =>
                    {
                        // The second edit only renames the document; the masses and value must
                        // survive that save.
                        Field<TextEdit>(okno, "Numer").Text = "PPO2/2";
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
                });
                var ppo = W<xPPO2>(sesja).Single();
                // The expected values show what each figure is built from. The processed mass is
                // 1000. The produced mass is the dry mass, 700. The produced value is Masa ×
                // price, 800 × 2 = 1600, not 700 × 2.
                Assert.Equal(("PPO2/2", 1000m, 700m, 1600m), (ppo.Numer, ppo.MasaPrzetwarzana, ppo.MasaWytworzona, ppo.Wytworzone_WartoscNetto));
            });
        }

        [Fact]
        public void TicketWindowMakesItsWzOnceWithTheLinesNetMass()
        {
            NaSesji(sesja =>
            {
                // The ticket is not saved beforehand; the window works on it with one 9000 kg
                // line.
                var kwit = new KwitWagowy(sesja);
                kwit.xUstawWartosciDomyslne();
                new KwitWagowy_Pozycja(sesja) { Dokument = kwit, Lp = 1, NazwaTowaru = "Złom", KodOdpadu = "170405", Jednostka = "kg", MasaTowaru = 9000 };
                string pierwszy = null, drugi = null;
                OnSta(() =>
                {
                    using (var okno = new KwitWagowy_Okno { xModel = kwit })
                    {
                        okno.Show();
                        // Each click's message is captured, so the first and the second attempt
                        // can be compared.
                        pierwszy = RaportyTests.Komunikat(() => Obsluz(okno, "Przycisk_Generuj_WZ_Click"));
                        drugi = RaportyTests.Komunikat(() => Obsluz(okno, "Przycisk_Generuj_WZ_Click"));
                    }
                });
                // Single() confirms that the second click created no further WZ.
                var wz = W<xWZOdpady>(sesja).Single();
                Assert.Equal("Utworzono dokument WZ " + wz.Numer + ".", pierwszy);
                Assert.StartsWith("Kwit wagowy ma już dokument magazynowy", drugi);
                // The WZ quantity is the line's mass of 9000, and making the WZ has also given the
                // ticket its number, 1/ followed by the current year.
                Assert.Equal((9000m, "1/" + DateTime.Now.Year), (wz.IloscTowaru, W<KwitWagowy>(sesja).Single().Numer));
            });
        }

        [Fact]
        public void WasteCatalogueMarksTheCodesOfGroup20Communal()
        {
            NaSesji(sesja =>
            {
                // Of the two codes, only the one starting with 20 is expected to become municipal.
                new xKodOdpadu(sesja) { Kod = "200101", Rodzaj = "Papier" }.Save();
                new xKodOdpadu(sesja) { Kod = "170405", Rodzaj = "Żelazo i stal" }.Save();
                ListyDodatkiDemontazTests.ZMenu<KatalogOdpadow_Okno>("MenuSlowniki_KatalogOdpadow_ItemClick", okno => Obsluz(okno, "MenuSpecjalne_KodyKomunalne_ItemClick"));
                Assert.Equal(new[] { "200101" }, W<xKodOdpadu>(sesja).Where(k => k.Komunalne).Select(k => k.Kod));
            });
        }
    }
}
