/*
 * Covers PDP list commands that compute values again for the focused entry. Resetuj restores the
 * view's layout, and catalogue prices are taken again from part definitions. Record cards are
 * found automatically, and issued pieces are counted again from stock records. Each test stores
 * data through XpoDefault.Session, refreshes the list and checks stored results through a new
 * Session.
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.DemontazPojazdow;
using Allemex.Odpady.DemontazPojazdow;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The PDP list's Resetuj and its Specjalne items that compute again.</summary>
    public class ListaPDPPrzeliczTests
    {
        [Fact]
        public void PdpListResetsItsLayoutTakesCataloguePricesAndFindsTheRecordCard()
        {
            WOknie(() => new ListaPDP_Okno(), (lista, widok) =>
            {
                var kolumna = widok.Columns.First(k => k.Visible);
                // Hiding the first visible column gives Resetuj a change to undo.
                kolumna.Visible = false;
                Obsluz(lista, "MenuUstawienia_Resetuj_ItemClick");
                Assert.True(kolumna.Visible);
                new DefinicjaCzesci(XpoDefault.Session) { NazwaCzesci = "Drzwi", Marka = "Fiat", CenaNetto = 80 }.Save();
                // Two definitions share the name Drzwi and differ by make, so the line's Opel must
                // take 120, not Fiat's 80.
                new DefinicjaCzesci(XpoDefault.Session) { NazwaCzesci = "Drzwi", Marka = "Opel", CenaNetto = 120 }.Save();
                // The card's waste code is written with spaces and the vehicle's without, yet the
                // card must still be found for the entry.
                new Allemex.Odpady.xKEO(XpoDefault.Session) { Numer = "KEO/1/2026", KodOdpadu = "16 01 04*", Rok = 2026 }.Save();
                var pojazd = new xMagazynSamochodow(XpoDefault.Session) { KodOdpadu = "160104*" };
                pojazd.Save();
                var pdp = new xPDPPojazdy(XpoDefault.Session) { Pojazd = pojazd };
                pdp.Save();
                new xPDPPojazdy_Czesc(XpoDefault.Session) { Dokument = pdp, NazwaCzesci = "Drzwi", Marka = "Opel" }.Save();
                // Lusterko has no definition, so its catalogue price of 15 must stay.
                new xPDPPojazdy_Czesc(XpoDefault.Session) { Dokument = pdp, NazwaCzesci = "Lusterko", CenaKatalogowa = 15 }.Save();
                Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                Obsluz(lista, "MenuSpecjalne_PonownieWylicz_CenaKatalogowa_ItemClick");
                Obsluz(lista, "MenuSpecjalne_Automatycznie_KartyEwidencji_ItemClick");
                var zapisany = new XPCollection<xPDPPojazdy>(new Session(XpoDefault.DataLayer)).Single();
                // Worked example: sorted by name, Drzwi gets 120 and Lusterko keeps 15, giving
                // "120;15", and the view's KartaEwidencji shows KEO/1/2026.
                Assert.Equal(("120;15", "KEO/1/2026"), (string.Join(";", zapisany.Czesci.OrderBy(c => c.NazwaCzesci).Select(c => c.CenaKatalogowa.ToString("0"))), (string)widok.GetRowCellValue(0, "KartaEwidencji")));
            });
        }

        [Fact]
        public void PdpListCountsTheIssuedPiecesOfItsStockRowsAgain()
        {
            WOknie(() => new ListaPDP_Okno(), (lista, widok) =>
            {
                var pdp = new xPDPPojazdy(XpoDefault.Session);
                pdp.Save();
                new xPDPPojazdy_Czesc(XpoDefault.Session) { Dokument = pdp, NazwaCzesci = "Drzwi", IloscSztuk = 5 }.Save();
                pdp.ZapiszMagazyn();
                var zapis = new XPCollection<MagazynPojazdy_Czesci>(XpoDefault.Session).Single();
                // The stored issued count of 4 differs from the records saved below, so the
                // recount has something to correct.
                zapis.IloscWydana = 4;
                zapis.Save();
                new MagazynPojazdy_Czesci_Wydanie(XpoDefault.Session) { Czesc = zapis, IloscWydana = 1, IloscWydana_Masa = 20 }.Save();
                new ZlomowanieCzesci(XpoDefault.Session) { Czesc = zapis, IloscCzesci = 1 }.Save();
                Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                Obsluz(lista, "MenuSpecjalne_PrzeliczPozostaleIlosc_ItemClick");
                var przeliczony = new XPCollection<MagazynPojazdy_Czesci>(new Session(XpoDefault.DataLayer)).Single();
                // Worked example: one issue of 1 piece and one scrapping of 1 give 2 issued with
                // 20 of mass, and the 5 pieces less those 2 leave 3.
                Assert.Equal((2, 20m, 3), (przeliczony.IloscWydana, przeliczony.IloscWydana_Masa, przeliczony.IloscSztuk));
            });
        }
    }
}
