using System;
using Allemex.Ustawienia;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// The company's stamp: its data saved through XPO and the address texts the printouts take from it.
    /// </summary>
    public class UstawieniaTests
    {
        [Fact]
        public void CompanyStampGivesItsAddressTextsAndTheCompanyName()
        {
            var before = XpoDefault.DataLayer;
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), AutoCreateOption.DatabaseAndSchema);
            try
            {
                using (var uow = new UnitOfWork(XpoDefault.DataLayer))
                {
                    new xPieczatka(uow) { Nazwa = "Złomex Sp. z o.o.", Ulica = "Polna", NrDomu = "5", NrLokalu = "2", KodPocztowy = "00-001", Miasto = "Warszawa", NIP = "1234567890" }.Save();
                    uow.CommitChanges();
                }
                var pieczatka = xPieczatka.Pobierz(new Session(XpoDefault.DataLayer));
                Assert.Equal("Polna 5 / 2", pieczatka.PelnaUlica);
                Assert.Equal("00-001 Warszawa" + Environment.NewLine + "Polna 5 / 2", pieczatka.PelnyAdres);
                Assert.StartsWith("Złomex Sp. z o.o." + Environment.NewLine + "00-001 Warszawa", xPieczatka.DaneFirmy);
                Assert.Equal("Złomex Sp. z o.o.", xPieczatka.Firma_Nazwa);
                pieczatka.NrLokalu = null;
                Assert.Equal("Polna 5", pieczatka.PelnaUlica);
            }
            finally { XpoDefault.DataLayer = before; }
        }
    }
}
