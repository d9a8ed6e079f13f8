using System.Linq;
using Allemex.DemontazPojazdow;
using DevExpress.Xpo;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// The DZ vehicle intake (PrzyjeciePojazdu_DZ) and its list: totals, numbering and the list's jobs.
    /// </summary>
    public class DemontazOutTests
    {
        static IDataLayer NowaWarstwa()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            return XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
        }

        [Fact]
        public void IntakeTotalsSumTheVehicleLinesWastesAndPayments()
        {
            var uow = new UnitOfWork(NowaWarstwa());
            var dz = new PrzyjeciePojazdu_DZ(uow) { WartoscPodatku = 64m };
            dz.LiniePojazdy.Add(new PrzyjeciePojazdu_DZ_Pozycja(uow) { Cena = 2.50m, Masa = 400m });
            dz.LiniePojazdy.Add(new PrzyjeciePojazdu_DZ_Pozycja(uow) { Cena = 3.00m, Masa = 200m });
            dz.Odpady.Add(new PrzyjeciePojazdu_DZ_Odpad(uow) { Masa = 35m });
            dz.Platnosci.Add(new PrzyjeciePojazdu_DZ_Platnosc(uow) { Kwota = 1000m });

            dz.Przelicz();

            Assert.Equal(1600m, dz.WartoscCalkowita);
            Assert.Equal(600m, dz.MasaCalkowita);
            Assert.Equal(35m, dz.MasaCalkowitaOdpadow);
            Assert.Equal(1536m, dz.ZobowiazaniePoPotraceniuKaucji);
            Assert.Equal(1000m, dz.Rozliczenie);
        }

        [Fact]
        public void IntakeTakesTheNextPaddedNumberOfItsSeries()
        {
            var uow = new UnitOfWork(NowaWarstwa());
            var seria = new PrzyjeciePojazdu_DZ_Seria(uow) { Seria = "pz", KolejnyNumer = 6, TypNumeracji = 1 };
            uow.CommitChanges();
            var dz = new PrzyjeciePojazdu_DZ(uow) { Seria = seria };

            dz.GenerujNumer();

            Assert.Equal("pz 0007", dz.Numer);
            Assert.Equal(7, seria.KolejnyNumer);
        }
    }
}
