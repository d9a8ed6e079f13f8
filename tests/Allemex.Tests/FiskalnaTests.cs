/*
 * Checks the receipt model used for fiscal printing: Oblicz computes the line totals, the total in
 * grosze, its text and the change. Zapisz and Wczytaj store a receipt and load it into a fresh
 * instance. The Novitus driver's Polacz must report a port it cannot open. The save tests share
 * one stored receipt, so each reads back within the same test what it just wrote.
 */
using System.Linq;
using Allemex.Fiskalna;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// Receipts for the fiscal printers: totals, change, and the receipt kept in the program's folder.
    /// </summary>
    public class FiskalnaTests
    {
        [Fact]
        public void ReceiptTotalsItsLinesInGroszeAndGivesTheChange()
        {
            // Traced numbers: 2.345 × 1 gives 2.34 and 10 × 3.5 gives 35.00, so the total is 234 +
            // 3500 = 3734 grosze and the change is 50 − 37.34 = 12.66.
            var paragon = new Paragon_ViewModel { Zaplacono = 50M };
            paragon.Towary.Add(new Paragon_Pozycja_ViewModel { NazwaTowaru = "Złom stalowy", Cena = 2.345M, IloscSztuk = 1 });
            paragon.Towary.Add(new Paragon_Pozycja_ViewModel { NazwaTowaru = "Miedź", Cena = 10M, IloscSztuk = 3.5M });
            paragon.Oblicz();
            Assert.Equal(new[] { 2.34M, 35.00M }, paragon.Towary.Select(t => t.Suma));
            Assert.Equal(3734u, paragon.Suma);
            // The Replace makes the check hold whether the culture writes a decimal comma or a
            // decimal point.
            Assert.Equal("37.34", paragon.Komunikat.Replace(",", "."));
            Assert.Equal(37.34M, paragon.Razem);
            Assert.Equal(12.66M, paragon.Reszta);
            Assert.Equal(3.5M, paragon.Towary[1].IloscTowaru);
        }

        [Fact]
        public void SavedReceiptIsReadBackWithItsLines()
        {
            var paragon = new Paragon_ViewModel { Zaplacono = 20M, NrKarty = "1234" };
            paragon.Towary.Add(new Paragon_Pozycja_ViewModel { NazwaTowaru = "Aluminium", Cena = 4M, IloscSztuk = 2, StawkaVat = 1 });
            paragon.Oblicz();
            paragon.Zapisz();

            // A new instance proves the values come from storage, not from the object that saved
            // them.
            var wczytany = new Paragon_ViewModel();
            wczytany.Wczytaj();
            Assert.Equal(800u, wczytany.Suma);
            Assert.Equal(20M, wczytany.Zaplacono);
            var linia = Assert.Single(wczytany.Towary);
            Assert.Equal("Aluminium", linia.NazwaTowaru);
            Assert.Equal(8M, linia.Suma);
            Assert.Equal(1, linia.StawkaVat);
        }

        [Fact]
        public void SavedReceiptIsReadBackWithItsPaymentAndBuyer()
        {
            // Saved without lines and without Oblicz, so only the payment and buyer fields are
            // checked on the way back.
            new Paragon_ViewModel { KartaPlatnicza = false, FormaPlatnosci = "Gotówka", NIP = "5260250274", NrKarty = "4321" }.Zapisz();

            var wczytany = new Paragon_ViewModel();
            wczytany.Wczytaj();
            Assert.False(wczytany.KartaPlatnicza);
            Assert.Equal("Gotówka", wczytany.FormaPlatnosci);
            Assert.Equal("5260250274", wczytany.NIP);
            Assert.Equal("4321", wczytany.NrKarty);
        }

        [Fact]
        public void NovitusPrinterThatCannotOpenItsPortSaysSoInsteadOfConnecting()
        {
            // The port setting is global, so it is kept here and restored in finally for the other
            // tests.
            var przed = Allemex.Dodatki.KonfiguracjaUstawien.KasaFiskalna_PortCOM;
            try
            {
                Allemex.Dodatki.KonfiguracjaUstawien.KasaFiskalna_PortCOM = "/dev/brak-drukarki-fiskalnej";
                var blad = Assert.ThrowsAny<System.Exception>(() => DrukarkaFiskalna_NOVITUS.Polacz());
                Assert.Contains("/dev/brak-drukarki-fiskalnej", blad.Message);
            }
            finally { Allemex.Dodatki.KonfiguracjaUstawien.KasaFiskalna_PortCOM = przed; }
        }
    }
}
