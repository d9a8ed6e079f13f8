/*
 * Turns the focused PDP entry into a dismantling scheme. The single stored scheme, with its one
 * part and one waste, is then checked through a new Session.
 */
using System.Linq;
using DevExpress.Xpo;
using Allemex.DemontazPojazdow;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The PDP list's Utwórz schematy: the selected entry's vehicle and lines become a dismantling scheme.</summary>
    public class ListaPDPSchematyTests
    {
        [Fact]
        public void SelectedEntryBecomesADismantlingSchemeOfItsVehicle()
        {
            WOknie(() => new ListaPDP_Okno(), (lista, widok) =>
            {
                var pdp = new xPDPPojazdy(XpoDefault.Session) { Marka = "Opel", Model = "Astra", RokProdukcji = 2004 };
                pdp.Save();
                new xPDPPojazdy_Czesc(XpoDefault.Session) { Dokument = pdp, NazwaCzesci = "Drzwi", IloscSztuk = 2, MasaCzesci = 40, WartoscNetto = 200 }.Save();
                new xPDPPojazdy_Odpad(XpoDefault.Session) { Dokument = pdp, NazwaOdpadu = "Akumulator", KodOdpadu = "160601*", MasaOdpadow = 15, CenaNetto = 2 }.Save();
                Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                Obsluz(lista, "MenuSpecjalne_UtworzSchematy_ItemClick");
                var schemat = new XPCollection<SchematDemontazu>(new Session(XpoDefault.DataLayer)).Single();
                var czesc = schemat.Czesci.Single();
                var odpad = schemat.Odpady.Single();
                // Worked example: the name joins make and model as "Opel Astra"; the part's mass
                // of 40 becomes its quantity, and 200 net over 40 gives 5 per kg; the waste keeps
                // its code, its mass of 15 and 2 per kg.
                Assert.Equal(("Opel Astra", 2004, "Drzwi", 2, 40m, 5m, "160601*", 15m, 2m),
                    (schemat.Nazwa, schemat.RokProdukcji, czesc.Nazwa, czesc.IloscSztuk, czesc.Ilosc, czesc.CenaKg, odpad.KodOdpadu, odpad.Ilosc, odpad.CenaKg));
            });
        }
    }
}
