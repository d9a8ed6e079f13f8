/*
 * Computes a contract's gross value, status and arrears items from saved invoices and annexes. The
 * contract is changed in place between assertions, without any window.
 */
using System;
using Allemex.Dokumenty;
using Allemex.Faktury;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The collection contract's gross value, state and arrears items over a new database.</summary>
    public class UWNWartoscTests : KeepsXpoDefaults
    {
        [Fact]
        public void ContractValueFollowsTheAnnexInForceAndArrearsListTheUnpaidInvoices()
        {
            NaSesji(sesja =>
            {
                var eko = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko" };
                eko.Save();
                new FakturaVAT(sesja) { Numer = "FV/2", Nabywca = eko, RazemBrutto = 80m, DataWystawienia = DateTime.Today }.Save();
                new FakturaVAT(sesja) { Numer = "FV/1", Nabywca = eko, RazemBrutto = 123m, KwotaRozliczona = 23m, DataWystawienia = DateTime.Today.AddDays(-30) }.Save();
                new FakturaVAT(sesja) { Numer = "FV/3", Nabywca = eko, RazemBrutto = 50m, KwotaRozliczona = 50m }.Save();
                var umowa = new UmowaWywozuNieczystosci(sesja) { IdKontrahenta = eko.Id, CenaNetto = 30m, LiczbaOsob = 4, StawkaVAT = 8m, DataZakonczenia = DateTime.Today.AddYears(1) };
                umowa.Save();
                // Gross value before any annex: 30 × 4 = 120 net, plus 8% VAT gives 129.6. The end
                // date a year ahead leaves the contract Aktywna.
                Assert.Equal((129.6m, "Aktywna"), (umowa.WartoscBrutto, umowa.Status));
                var aneks = new UWNAneks(sesja) { DataAneksu = DateTime.Today.AddDays(-1), NowaCena = 35m, NowaLiczbaOsob = 3 };
                umowa.ZapiszNowyAneks(aneks);
                umowa.DataZakonczenia = DateTime.Today.AddDays(-1);
                // Yesterday's annex replaces the price and number of persons: 35 × 3 = 105 net,
                // which is 113.4 gross for both the contract and the annex. Moving the end date to
                // yesterday makes the contract Zakończona.
                Assert.Equal((113.4m, 113.4m, "Zakończona"), (umowa.WartoscBrutto, aneks.WartoscBrutto, umowa.Status));
                umowa.Rozwiazana = 1;
                var zaleglosci = UmowaWywozuNieczystosci.GenerujPozycjeZaleglosci(eko.Id);
                // With Rozwiazana set, the status is Rozwiązana even though the end date has
                // passed. FV/3 is settled in full and left out, and the older FV/1 comes before
                // FV/2 although FV/2 was saved first.
                Assert.Equal(("Rozwiązana", 2, "FV/1", "FV/2"), (umowa.Status, zaleglosci.Count, ((FakturaVAT)zaleglosci[0]).Numer, ((FakturaVAT)zaleglosci[1]).Numer));
            });
        }
    }
}
