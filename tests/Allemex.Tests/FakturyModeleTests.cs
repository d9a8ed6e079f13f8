/*
 * Calls invoice model methods directly on the session from NaSesji, with no window involved. Each
 * test builds objects in memory, or stores one for a lookup, and then checks a computed field or a
 * found record.
 */
using System.Linq;
using Allemex.Faktury;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Invoice models: a VAT line filled by GenerujPozycje, a stored correction found by its invoice, the WE printout built for export, an RR rate's summary row.</summary>
    public class FakturyModeleTests : KeepsXpoDefaults
    {
        [Fact]
        public void VatLineGenerujPozycjeFillsAndWorksOutTheLine()
        {
            NaSesji(sesja =>
            {
                var linia = new FakturaVATPozycja(sesja);
                // The 100 and the 2 multiply to 200 net. At 23 percent that is 46 VAT, 246 gross
                // and 123 gross per unit.
                linia.GenerujPozycje("Zlom", 100m, 2m, 23m, "23", "kg", "38.11", 2);
                Assert.Equal(("Zlom", 200m, 46m, 246m, 123m, "38.11", 2), (linia.NazwaTowaru, linia.WartoscNetto, linia.WartoscVAT, linia.WartoscBrutto, linia.CenaBrutto, linia.PKWIU, linia.TypPozycji));
            });
        }

        [Fact]
        public void CorrectionCzyIstniejeFindsTheStoredCorrectionOfTheInvoice()
        {
            NaSesji(sesja =>
            {
                new xFVATKorekta(sesja) { Numer = "KOR/1", DokumentZrodlowy = 7 }.Save();
                // An invoice id is found only when a stored correction names it as
                // DokumentZrodlowy.
                Assert.True(xFVATKorekta.CzyIstnieje(7));
                Assert.False(xFVATKorekta.CzyIstnieje(8));
            });
        }

        [Fact]
        public void WeInvoiceDrukujForExportBuildsItsPrintout()
        {
            NaSesji(sesja =>
            {
                // With these arguments Drukuj returns a WydrukFakturyWE, and its first row names
                // the invoice by number.
                var wydruk = new FakturaWE(sesja) { Numer = "WE/3" }.Drukuj(false, true, "") as WydrukFakturyWE;
                Assert.StartsWith("Faktura WE nr WE/3", wydruk.Wiersze[0]);
            });
        }

        [Fact]
        public void RrZnajdzPozycjeVatSumsTheLinesOfTheRate()
        {
            NaSesji(sesja =>
            {
                var faktura = new FakturaVATRR(sesja);
                // For rate 7, the 100 and 50 net lines give 150 net, 7 + 3.5 = 10.5 VAT and 160.5
                // gross; the 0-rate line stays out of that sum.
                foreach (var (netto, stawka) in new[] { (100m, 7m), (50m, 7m), (10m, 0m) })
                    faktura.Pozycje.Add(new FakturaVATRRPozycja(sesja) { WartoscNetto = netto, WartoscVAT = netto * stawka / 100, WartoscBrutto = netto * (1 + stawka / 100), WartoscStawkiVat = stawka, NazwaStawkiVat = "7" });
                var stawka7 = faktura.ZnajdzPozycjeVAT(7m);
                Assert.Equal((150m, 10.5m, 160.5m), (stawka7.Netto, stawka7.VAT, stawka7.Brutto));
                // No line has rate 23, so no summary row is returned.
                Assert.Null(faktura.ZnajdzPozycjeVAT(23m));
            });
        }
    }
}
