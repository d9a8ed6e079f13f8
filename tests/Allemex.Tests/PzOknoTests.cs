/*
 * Tests how the PZ waste receipt window prices a line taken from its goods list. It also checks
 * that the estimated processing report splits that line by the goods' waste shares. Goods,
 * contractor prices and waste shares are saved on the test session. The window works on a new
 * receipt in its own UnitOfWork, and Gdy answers the line window that the double click opens.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The PZ waste receipt window, as its list opens it, over a store of its own: a line
    /// from its goods list (with the card's VAT rate) and the contractor's price list.
    /// </summary>
    public class PzOknoTests : KeepsXpoDefaults
    {
        [Fact]
        public void DoubleClickedGoodsBecomeALineAtTheContractorsPriceWhichCennikRestoresWithTheGoodsProcessingShares()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Firma Alfa" };
                kontrahent.Save();
                // The goods' own price is 0.5 and its card's VAT rate is 23.
                var towar = new Towar(sesja) { NazwaTowaru = "Złom stali", KodOdpadu = "170405", CenaNetto = 0.5m, NazwaStawkiVAT = "23%", WartoscStawkiVAT = 23m };
                towar.Save();
                // The contractor's price of 0.8 differs from the goods' 0.5, so the line's price
                // shows which one was taken.
                new Towar_CenaKontrahenta(sesja) { Towar = towar, Kontrahent = kontrahent, Cena = 0.8m, OpisCeny = "Umowa" }.Save();
                // 40 percent of the goods goes to waste code "17 04 05", which is written with
                // spaces, unlike the goods' code.
                new Towar_Odpad(sesja) { Towar = towar, NazwaTowaru = "Złom stali", KodOdpadu = "17 04 05", IloscProcentowa = 40m }.Save();
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    var pz = new xPZOdpady(uow) { Kontrahent = uow.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(kontrahent.Id) };
                    using (var okno = new xPZOdpady_Okno { Sesja = uow, xModel = pz })
                    {
                        okno.Show();
                        using (Gdy<xPZOdpadyPozycja_Okno>(linia =>
                        {
                            Field<CalcEdit>(linia, "IloscTowaru").Value = 1000;
                            Obsluz(linia, "PrzyciskOK_Click");
                        }))
                            Obsluz(okno, "WidokListy_Towary_DoubleClick");
                        var pozycja = pz.Pozycje.Single();
                        // The line takes the goods' name, the typed 1000, the contractor's 0.8 and
                        // the card's rate of 23.
                        Assert.Equal(("Złom stali", 1000m, 0.8m, 23m), (pozycja.NazwaTowaru, pozycja.IloscTowaru, pozycja.CenaNetto, pozycja.StawkaVAT));
                        pozycja.CenaNetto = 2m;
                        // After the price is overwritten with 2, Cennik is expected to restore 0.8
                        // and recompute the value as 1000 × 0.8 = 800.
                        Obsluz(okno, "Przycisk_Cennik_Click");
                        Assert.Equal((0.8m, 800m), (pozycja.CenaNetto, pozycja.WartoscNetto));
                        // The commit stores the receipt so that the report opened next can find it
                        // in the store.
                        uow.CommitChanges();
                    }
                    // The estimated processing report takes the line's shares of the goods' wastes.
                    using (var raport = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_PZOdpady_SzacowanePrzetwarzanie>())
                    {
                        Obsluz(raport, "Przycisk_Odswiez_ItemClick");
                        var wiersz = ((System.Collections.Generic.List<Allemex.Dodatki.PozycjaRaportu>)Field<DevExpress.XtraGrid.GridControl>(raport, "Lista").DataSource).Single();
                        // The report's single row takes the goods' waste code and estimates 1000 ×
                        // 40% = 400.
                        Assert.Equal(("17 04 05", 1000m, 400m), (wiersz.KodOdpadu, wiersz.IloscTowaru, wiersz.IloscSzacunkowa));
                    }
                });
            });
        }

        [Fact]
        public void DoubleClickedGoodsWithAPriceOfNoContractorTakeTheGoodsPrice()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Firma Alfa" };
                kontrahent.Save();
                var towar = new Towar(sesja) { NazwaTowaru = "Złom stali", KodOdpadu = "170405", CenaNetto = 0.5m };
                towar.Save();
                // This price has no Kontrahent set, so it belongs to no contractor.
                new Towar_CenaKontrahenta(sesja) { Towar = towar, Cena = 0.7m, OpisCeny = "Cena hurtowa" }.Save();
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    var pz = new xPZOdpady(uow) { Kontrahent = uow.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(kontrahent.Id) };
                    using (var okno = new xPZOdpady_Okno { Sesja = uow, xModel = pz })
                    {
                        okno.Show();
                        // The line window is confirmed with whatever values it opens with.
                        using (Gdy<xPZOdpadyPozycja_Okno>(linia => Obsluz(linia, "PrzyciskOK_Click")))
                            Obsluz(okno, "WidokListy_Towary_DoubleClick");
                        // 0.5 is the goods' own price, so the 0.7 that belongs to no contractor is
                        // not used.
                        Assert.Equal(0.5m, pz.Pozycje.Single().CenaNetto);
                    }
                });
            });
        }
    }
}
