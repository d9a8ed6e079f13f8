/*
 * One test of the WZ that the weighing ticket window makes. A default warehouse holds a 1000 kg
 * receipt dated three days back at 2 per unit, and a ticket on that warehouse has one 300 kg line
 * priced 3. The window's WZ handler must report that it made a WZ. A fresh Session then has to
 * show a WZ costed from the receipt's price and one issue record tying 300 kg to that receipt and
 * WZ. The ticket must also point at the WZ.
 */
using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The WZ a weighing ticket's window makes, over a store of its own: it takes the stock effect the WZ
    /// window's OK writes, its line issued from the warehouse's receipt at that receipt's price.
    /// </summary>
    public class KwitWagowyWZTests : KeepsXpoDefaults
    {
        [Fact]
        public void GenerujWzIssuesTheTicketsLineFromTheReceiptAtItsPrice()
        {
            NaSesji(sesja =>
            {
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A", Domyslny = true };
                plac.Save();
                // The receipt is typed as a PZOdpady and lies in the ticket's warehouse, so it is
                // the stock the WZ line is issued from.
                var przyjecie = new MagazynOdpady_Przyjecie(sesja) { IdMagazynu = plac.Id, NazwaTowaru = "Złom", KodOdpadu = "170405", Masa = 1000, CenaNetto = 2, DataPrzyjecia = DateTime.Today.AddDays(-3), TypDokumentu = (int)TypDokumentu.PZOdpady };
                przyjecie.Save();
                var kwit = new KwitWagowy(sesja);
                kwit.xUstawWartosciDomyslne();
                kwit.Magazyn = plac;
                kwit.Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Firma Alfa" };
                kwit.Kontrahent.Save();
                // The line price 3 differs from the receipt price 2, so the cost assertion shows
                // which price the WZ uses.
                new KwitWagowy_Pozycja(sesja) { Dokument = kwit, Lp = 1, NazwaTowaru = "Złom", KodOdpadu = "170405", Jednostka = "kg", MasaTowaru = 300, CenaNetto = 3 };
                OnSta(() =>
                {
                    using (var okno = new KwitWagowy_Okno { xModel = kwit })
                    {
                        okno.Show();
                        // Komunikat captures the message the handler shows; it has to start with
                        // the creation notice.
                        Assert.StartsWith("Utworzono dokument WZ", RaportyTests.Komunikat(() => Obsluz(okno, "Przycisk_Generuj_WZ_Click")));
                    }
                });
                var odczyt = new Session(sesja.DataLayer);
                var wz = new XPCollection<xWZOdpady>(odczyt).Single();
                // Cost 300 kg × 2 = 600, the same on the one line and on the WZ as a whole; the
                // ticket's price 3 would give 900.
                Assert.Equal((600m, 600m), (wz.Pozycje.Single().KosztMagazynowy, wz.KosztMagazynowy));
                var wydanie = new XPCollection<MagazynOdpady_Wydanie>(odczyt).Single();
                // The issue takes 300 of the receipt's 1000 kg and records the WZ's id as its
                // document.
                Assert.Equal((300m, przyjecie.Id, wz.Id), (wydanie.WydanaMasa, wydanie.MagazynOdpady_Przyjecie.Id, wydanie.DokumentId));
                Assert.Equal(wz.Id, new XPCollection<KwitWagowy>(odczyt).Single().DokumentMagazynowy_Id);
            });
        }
    }
}
