using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.ReachkonTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The contractor search, cash registers and receipts, the internal invoice, the WF-FAKIR
    /// export, the JPK procedures and the fee menu, as their windows run them over a store of their
    /// own.
    /// </summary>
    public class KontrahenciKasaFakturyTests : KeepsXpoDefaults
    {
        /// <summary>Answers an input box with the text.</summary>
        static Action<Form> Wpisz(string Tekst) => d => { All(d).OfType<TextEdit>().First().Text = Tekst; d.DialogResult = DialogResult.OK; };

        [Fact]
        public void ContractorListFindsByNameFiltersPersonsFromCompaniesAndCountsWhatItShows()
        {
            WOknie(() => new Allemex.Kontrahenci.ListaKontrahentow_Okno(), (lista, widok) =>
            {
                foreach (var (Nazwa, Pesel) in new[] { ("Metalex Sp. z o.o.", ""), ("Jan Kowalski", "80010112345"), ("Auto-Złom Nowak", null) })
                    new Allemex.Kontrahenci.xKontrahent(XpoDefault.Session) { Nazwa = Nazwa, Pesel = Pesel }.Save();
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                var licznik = Field<DevExpress.XtraBars.BarStaticItem>(lista, "LiczbaKontrahentowTekst");
                Assert.Equal("Kontrahentów: 3", licznik.Caption);

                Klik(lista, "PrzyciskZnajdzKontrahenta_ItemClick", Wpisz("ZŁOM"));
                Assert.Equal(1, widok.RowCount);
                Assert.Equal("Auto-Złom Nowak", widok.GetRowCellValue(0, "Nazwa"));
                Assert.Equal("Kontrahentów: 1", licznik.Caption);

                Obsluz(lista, "PrzyciskPokazFizyczne_ItemClick");
                Assert.Equal(1, widok.RowCount);
                Assert.Equal("Jan Kowalski", widok.GetRowCellValue(0, "Nazwa"));
                Obsluz(lista, "PrzyciskPokazFirmy_ItemClick");
                Assert.Equal(2, widok.RowCount);
                Obsluz(lista, "PrzyciskPokazWszystkich_ItemClick");
                Assert.Equal("Kontrahentów: 3", licznik.Caption);
            });
        }
    }
}
