using System.Linq;
using Allemex.Faktury;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// Invoices: the export invoice printout is built with its bands, tables and the cells the caller fills.
    /// </summary>
    public class FakturyTests
    {
        [Fact]
        public void ExportInvoicePrintoutHoldsItsBandsAndTheCellsTheCallerFills()
        {
            var wydruk = new Wydruk_FakturaEksportowa();
            Assert.Equal(13, wydruk.Bands.Count);
            Assert.Contains(wydruk.Bands.Cast<Band>(), b => b is DetailBand);
            wydruk.Nabywca_Nazwa.Text = "Metal GmbH";
            wydruk.WartoscSprzedazy_PLN.Text = "1 234,00 zł";
            var naglowek = wydruk.Bands.Cast<Band>().Single(b => b.Name == "GroupHeader2");
            var komorki = naglowek.Controls.OfType<XRTable>().SelectMany(t => t.Rows.Cast<XRTableRow>()).SelectMany(r => r.Cells.Cast<XRTableCell>());
            Assert.Contains(komorki, c => c.Text == "Metal GmbH");
            Assert.Same(wydruk.Bands.Cast<Band>().Single(b => b.Name == "GroupFooter4"), wydruk.WartoscSprzedazy_PLN.Parent);
        }
        [Theory]
        [InlineData(typeof(WydrukFVAT_Logo), 14)]
        [InlineData(typeof(WydrukFVAT_Netto), 11)]
        [InlineData(typeof(WydrukFVAT_Wplaty), 8)]
        public void InvoicePrintoutsAreBuiltWithTheirBands(System.Type wydruk, int pasma)
        {
            var raport = (XtraReport)System.Activator.CreateInstance(wydruk);
            Assert.Equal(pasma, raport.Bands.Count);
            Assert.Single(raport.Bands.Cast<Band>().OfType<DetailBand>());
        }
        [Fact]
        public void LogoInvoicePrintoutOfADuplicateIsMarkedAndFilledFromTheInvoice()
        {
            UiTest.OnSta(() =>
            {
                var faktura = new { TytulDokumentu = "", Numer = "FV/9/2026", RazemBrutto = 246m, Pozycje = new[] { new { NazwaTowaru = "Złom aluminium", Ilosc = 1m, JM = "t", CenaNetto = 200m, NazwaStawkiVat = "23%", WartoscNetto = 200m } } };
                var wydruk = new WydrukFVAT_Logo(faktura, null, false, 0, true, true);
                Assert.True(wydruk.Ustawienia.TylkoEksport);
                var teksty = wydruk.Pages.SelectMany(p => p.Texts).ToList();
                Assert.Contains("DUPLIKAT", teksty);
                Assert.Contains("FV/9/2026", teksty);
                Assert.Contains("Złom aluminium", teksty);
            });
        }
        [Fact]
        public void TransferNumberFollowsItsRegistersMonthlyOrYearlySeries()
        {
            var sesja = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            var miesieczny = new RejestrBankowy(sesja) { Seria = "PB", KolejnyNumer = 7, Typ = Allemex.Dodatki.TypNumeracji.Miesieczna };
            var przelew = new PrzelewBankowy(sesja) { Rejestr = miesieczny, DataWyciagu = new System.DateTime(2026, 3, 14) };
            RejestrBankowy.GenerujNumer(przelew);
            Assert.Equal("PB/03/7/2026", przelew.NumerPelny);

            var roczny = new RejestrBankowy(sesja) { Seria = "pb ", KolejnyNumer = 8, Typ = Allemex.Dodatki.TypNumeracji.Roczna };
            przelew.RejestrBankowy = roczny;
            RejestrBankowy.GenerujNumer(przelew);
            Assert.Equal("PB/8/2026", przelew.Numer);
            Assert.True(Allemex.Dodatki.Numeracja.CzyZarezerwowany("pb /8/2026"));
        }
    }
}
