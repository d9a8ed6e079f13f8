using System.Linq;
using Allemex.Raporty;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// A new database: connected to, it has the base currency PLN and the units kg, Mg and
    /// szt., so the average purchase price report opened from the tree offers its warehouses and
    /// builds with no "no PLN currency" message.
    /// </summary>
    public class WalutaDomyslnaTests : KeepsXpoDefaults
    {
        [Fact]
        public void AveragePurchasePriceReportFindsTheBaseCurrencyOfANewDatabase()
        {
            NaSesji(sesja =>
            {
                Assert.Equal(new[] { "kg", "Mg", "szt." }, new XPCollection<Allemex.Dodatki.DefinicjaJednostki>(sesja).Select(j => j.Symbol));
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" }.Save();
                OnSta(() =>
                {
                    RaportOdpady_SredniaCenaZakupu_Okno okno = null;
                    Assert.Null(RaportyTests.Komunikat(() => okno = DrzewoRaportowTests.OtworzZDrzewa<RaportOdpady_SredniaCenaZakupu_Okno>()));
                    using (okno)
                    {
                        Assert.Single(Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(okno, "Edytor_Magazyn").Items);
                        Assert.Null(RaportyTests.Komunikat(() => KontenerOknoTests.Obsluz(okno, "Przycisk_UtworzRaport_ItemClick")));
                    }
                });
            });
        }
    }
}
