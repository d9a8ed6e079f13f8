/*
 * Opens the parts scrapping list through ListyDodatkiDemontazTests.ZMenu and checks three of its
 * actions: the settings reset, the stock operations window for the focused document, and the
 * special recalculation. Records are saved in the test session before the list opens. The
 * recalculated mass is read back through a new Session, so the stored value is asserted rather
 * than the cached object.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using Allemex.Odpady.DemontazPojazdow;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The parts scrapping list's Resetuj brings back the grid's starting layout and Operacje magazynowe shows the focused document's parts stock entries.</summary>
    public class ZlomowanieCzesciTests : KeepsXpoDefaults
    {
        [Fact]
        public void ScrappingListResetsItsLayoutAndShowsTheDocumentsStockEntries()
        {
            NaSesji(sesja =>
            {
                var czesc = new MagazynPojazdy_Czesci(sesja) { NazwaCzesci = "Rozrusznik", IloscPrzyjeta = 1 };
                czesc.Save();
                var dokument = new ZlomowanieCzesci(sesja) { Numer = "ZC/1/2026", Czesc = czesc, IloscCzesci = 1 };
                dokument.Save();
                // The second document has no part and gives the list a row that the focusing step
                // below has to pass over.
                new ZlomowanieCzesci(sesja) { Numer = "ZC/2/2026" }.Save();
                // The stock entry is tied to the first document through ZrodloDokumentu_Id, with
                // ZrodloDokumentu set to 14.
                new MagazynCzesci_Zapis(sesja) { ZrodloDokumentu = 14, ZrodloDokumentu_Id = dokument.Id, Nazwa = "Rozrusznik", IloscNaMagazynie = 1 }.Save();
                ListyDodatkiDemontazTests.ZMenu<ZlomowanieCzesci_Lista>("GrupaCzesci_ZlomowanieCzesci_LinkClicked", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    // Hiding the first visible column changes the layout, so the reset has
                    // something to bring back.
                    var kolumna = widok.Columns.First(k => k.Visible);
                    kolumna.Visible = false;
                    Obsluz(lista, "MenuUstawienia_Resetuj_ItemClick");
                    Assert.True(kolumna.Visible);
                    // The row is found by its number rather than taken as index 0, so the check
                    // does not depend on the grid's row order.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => (string)widok.GetRowCellValue(i, "Numer") == "ZC/1/2026");
                    // Stays -1 if the operations window never opens, which makes the assertion
                    // below fail.
                    int wiersze = -1;
                    using (Gdy<ListaOperacjiMagazynowychDoDokumentow_Okno>(okno => { wiersze = Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").MainView.RowCount; okno.Close(); }))
                        Obsluz(lista, "MenuWyswietl_OperacjeMagazynowe_ItemClick");
                    // One row is expected: only the stock entry tied to the focused document.
                    Assert.Equal(1, wiersze);
                });
            });
        }

        [Fact]
        public void RecalculatingAScrappingDocumentSumsTheMassOfItsWasteItemsNotTheirValue()
        {
            NaSesji(sesja =>
            {
                var dokument = new ZlomowanieCzesci(sesja) { Numer = "ZC/3/2026" };
                dokument.Save();
                // Two waste items weigh 120 and 30 and are worth 36 and 9. The expected 150 is the
                // sum of their masses, while the sum of their values would be 45.
                new ZlomowanieCzesci_Odpad(sesja) { Dokument = dokument, KodOdpadu = "16 01 17", IloscTowaru = 120, CenaNetto = 0.3m, WartoscNetto = 36 }.Save();
                new ZlomowanieCzesci_Odpad(sesja) { Dokument = dokument, KodOdpadu = "16 01 19", IloscTowaru = 30, CenaNetto = 0.3m, WartoscNetto = 9 }.Save();
                ListyDodatkiDemontazTests.ZMenu<ZlomowanieCzesci_Lista>("GrupaCzesci_ZlomowanieCzesci_LinkClicked", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    // The only document is both focused and selected before the recalculation
                    // runs.
                    widok.FocusedRowHandle = 0;
                    widok.SelectRow(0);
                    Obsluz(lista, "MenuSpecjalne_PrzeliczPonownie_ItemClick");
                });
                Assert.Equal(150m, new DevExpress.Xpo.Session(sesja.DataLayer).GetObjectByKey<ZlomowanieCzesci>(dokument.Id).MasaOdpadow);
            });
        }
    }
}
