/*
 * Checks the arrears amount, unpaid invoice count and annex count for one contractor's contract,
 * with another contractor's invoice present that must be excluded.
 */
using Allemex.Dokumenty;
using Allemex.Faktury;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The collection contract's arrears and annex count over a new database.</summary>
    public class UWNZalegloscTests : KeepsXpoDefaults
    {
        [Fact]
        public void ArrearsCountTheContractorsInvoicesNotSettledInFull()
        {
            NaSesji(sesja =>
            {
                var eko = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko" };
                var inny = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Inny" };
                eko.Save(); inny.Save();
                new FakturaVAT(sesja) { Numer = "FV/1", Nabywca = eko, RazemBrutto = 123m, KwotaRozliczona = 23m }.Save();
                new FakturaVAT(sesja) { Numer = "FV/2", Nabywca = eko, RazemBrutto = 50m, KwotaRozliczona = 50m }.Save();
                new FakturaVAT(sesja) { Numer = "FV/3", Nabywca = inny, RazemBrutto = 70m }.Save();
                var umowa = new UmowaWywozuNieczystosci(sesja) { IdKontrahenta = eko.Id };
                umowa.Save();
                umowa.ZapiszNowyAneks(new UWNAneks(sesja));
                // The arrears are 123 − 23 = 100 from FV/1 alone, because FV/2 is paid 50 of 50
                // and FV/3 belongs to the other contractor. The one empty annex counts as one.
                Assert.Equal((100m, 1, 1), (UmowaWywozuNieczystosci.WyliczZaleglosc(eko.Id), UmowaWywozuNieczystosci.PrzeliczZalegleFaktury(eko.Id), umowa.LiczbaAneksow));
            });
        }
    }
}
