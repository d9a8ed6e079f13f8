/*
 * Runs two PDP list commands that refresh a stock row from its sources, then opens the stock
 * operations list for the focused entry. The stock row is written with price 100 and registration
 * WX 12345. After that, the part line's price and the vehicle's number change, so the stored row
 * is stale until the commands run. The result is read through a new Session.
 */
using System.Linq;
using DevExpress.Xpo;
using Allemex.DemontazPojazdow;
using Allemex.Odpady.DemontazPojazdow;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The PDP list's items over the parts stock rows of the selected entry.</summary>
    public class ListaPDPMagazynTests
    {
        [Fact]
        public void StockRowsTakeTheLinesPricesAndTheVehiclesNumberAndAreShown()
        {
            WOknie(() => new ListaPDP_Okno(), (lista, widok) =>
            {
                var pojazd = new xMagazynSamochodow(XpoDefault.Session) { NumerRejestracyjny = "WX 12345" };
                pojazd.Save();
                var pdp = new xPDPPojazdy(XpoDefault.Session) { Pojazd = pojazd };
                pdp.Save();
                var czesc = new xPDPPojazdy_Czesc(XpoDefault.Session) { Dokument = pdp, NazwaCzesci = "Drzwi", IloscSztuk = 2, CenaNetto = 100 };
                czesc.Save();
                pdp.ZapiszMagazyn();
                czesc.CenaNetto = 150;
                czesc.Save();
                pojazd.NumerRejestracyjny = "WX 54321";
                pojazd.Save();
                Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                // The price update runs before the registration update, each on the focused entry.
                foreach (string Pozycja in new[] { "MenuSpecjalne_UaktualnijCeny_ItemClick", "MenuSpecjalne_UaktualnijNumerRejestracyjny_ItemClick" })
                    Obsluz(lista, Pozycja);
                int pokazane = -1;
                // The handler records how many operations the dialog's grid holds, then closes it.
                using (KontenerOknoTests.Gdy<Allemex.Odpady.ListaOperacjiMagazynowychDoDokumentow_Okno>(o => { pokazane = ((System.Collections.IList)Field<DevExpress.XtraGrid.GridControl>(o, "Lista").DataSource).Count; o.Close(); }))
                    Obsluz(lista, "MenuSpecjalne_PokazOperacjeMagazynowe_ItemClick");
                var zapis = new XPCollection<MagazynPojazdy_Czesci>(new Session(XpoDefault.DataLayer)).Single();
                // Worked example: 150 net per piece times 2 pieces gives 300, the new number
                // replaces WX 12345, and one operation is listed.
                Assert.Equal((150m, 300m, "WX 54321", 1), (zapis.CenaNetto, zapis.WartoscNetto, zapis.NumerRejestracyjny, pokazane));
            });
        }
    }
}
