/*
 * Saves a contractor with two places of business on its own data layer and ties one of them to a
 * waste receipt. CzyMoznaUsunacAdres should return a message naming the receipt's class for the
 * used place and null for the unused one.
 */
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>xKontrahent.CzyMoznaUsunacAdres: a place of business a document uses may not be deleted.</summary>
    public class KontrahentAdresTests
    {
        [Fact]
        public void AnAddressThatAReceiptUsesIsRefusedAnUnusedOneIsNot()
        {
            var sesja = new Session(NowaWarstwa());
            var kontrahent = new xKontrahent(sesja) { Nazwa = "Firma Alfa", Ulica = "Prosta", Miasto = "Warszawa" };
            kontrahent.Save();
            // Both places are built from the contractor's own address fields.
            var uzyty = kontrahent.DodajMiejsceDzialalnosci(kontrahent);
            var wolny = kontrahent.DodajMiejsceDzialalnosci(kontrahent);
            new Allemex.Odpady.xPZOdpady(sesja) { Kontrahent_Adres = uzyty }.Save();
            Assert.Contains("xPZOdpady", kontrahent.CzyMoznaUsunacAdres(uzyty.Id).Komunikat);
            // Null means nothing objects to deleting this place.
            Assert.Null(kontrahent.CzyMoznaUsunacAdres(wolny.Id));
        }
    }
}
