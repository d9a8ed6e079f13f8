/*
 * Checks the PDP list's RoznicaMas column for one entry over a vehicle of 1100, with one waste
 * line and one part line. The lines are created unsaved and saved after the entry they reference.
 */
using System.Linq;
using DevExpress.Xpo;
using Allemex.DemontazPojazdow;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The PDP list: its Różnica mas column is the vehicle's mass less the entry's wastes and parts.</summary>
    public class ListaPDPRoznicaMasTests
    {
        [Fact]
        public void MassDifferenceIsTheVehicleLessItsWastesAndParts()
        {
            WOknie(() => new ListaPDP_Okno(), (lista, widok) =>
            {
                var pojazd = new xMagazynSamochodow(XpoDefault.Session) { Marka = "Opel", Model = "Astra", MasaPojazdu = 1100m };
                pojazd.Save();
                var pdp = new xPDPPojazdy(XpoDefault.Session) { Pojazd = pojazd };
                new xPDPPojazdy_Odpad(XpoDefault.Session) { Dokument = pdp, MasaOdpadow = 15 };
                new xPDPPojazdy_Czesc(XpoDefault.Session) { Dokument = pdp, MasaCzesci = 20 };
                pdp.Save();
                foreach (var l in pdp.Odpady.Cast<XPBaseObject>().Concat(pdp.Czesci)) l.Save();
                Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                // Worked example: 1100 less 15 of waste and 20 of parts gives 1065.
                Assert.Equal(1065m, (decimal)widok.GetRowCellValue(0, "RoznicaMas"));
            });
        }
    }
}
