/*
 * Puts one Alternator piece in the parts stock, opens a new parts WZ from its list, and tries to
 * pick that part twice from the stock list. The second pick is refused with a message, which
 * ZamykajKomunikaty closes and records. After OK, the stored issue row, the stock count and the WZ
 * totals are read back through new Sessions made by W.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.DemontazPojazdow;
using Allemex.Odpady.DemontazPojazdow;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// A parts WZ (Części → WZ części lista → Dodaj) takes its lines from the parts stock in
    /// its window, each piece leaving the stock, and is stored with its lines' values and the parts' cost,
    /// over a database of its own, as the program connects.
    /// </summary>
    public class WZCzesciTests : KeepsXpoDefaults
    {
        /// <summary>
        /// W reads through a new Session on the test's data layer, so each check sees committed
        /// rows.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void PartsWzTakesALinePickedFromTheStockAndRefusesAPartWithNoneLeft()
        {
            NaSesji(sesja =>
            {
                new MagazynPojazdy_Czesci(sesja) { NazwaCzesci = "Alternator", IloscPrzyjeta = 1, MasaCzesci = 6.5m, CenaNetto = 150m }.Save();
                var komunikaty = new System.Collections.Generic.List<string>();
                ListyDodatkiDemontazTests.ZMenu<WZCzesci_ListaOkno>("GrupaCzesci_WZCzesciLista_LinkClicked", lista =>
                {
                    Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    // The WZ window Dodaj just opened is the last one among the open forms.
                    using (var okno = Application.OpenForms.OfType<WZCzesci_Okno>().Last())
                    {
                        Field<TextEdit>(okno, "Numer").Text = "WZC/1/2026";
                        // Both picks press the stock list's OK. The first moves the only piece
                        // onto the WZ, and the second finds none left.
                        using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                            for (int i = 0; i < 2; i++)
                                using (Gdy<MagazynPojazdy_Czesci_Lista>(wybor => Field<SimpleButton>(wybor, "Przycisk_OK").PerformClick()))
                                    Obsluz(okno, "PrzyciskDodaj_Click");
                        // The grid holds one row, so the refused pick added nothing.
                        Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").RowCount);
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }
                    Assert.Equal("WZC/1/2026", Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").GetRowCellValue(0, "Numer"));
                });
                Assert.Equal(new[] { "Brak wystarczającej ilości na magazynie dla tej części!" }, komunikaty);
                var pozycja = W<MagazynPojazdy_Czesci_Wydanie>(sesja).Single();
                // The issued mass equals MasaCzesci, 6.5, for the one piece issued.
                Assert.Equal(("WZC/1/2026", "Alternator", 1, 6.5m), (pozycja.FkFaIdWz.Numer, pozycja.Czesc.NazwaCzesci, pozycja.IloscWydana, pozycja.IloscWydana_Masa));
                Assert.Equal(0, W<MagazynPojazdy_Czesci>(sesja).Single().IloscSztuk);
                var wz = W<WZCzesci>(sesja).Single();
                // The VAT of 34.5 is 23% of the 150 net value, and 150 + 34.5 gives the 184.5
                // gross. The stock cost equals the part's CenaNetto of 150.
                Assert.Equal((150m, 34.5m, 184.5m, 150m), (wz.WartoscNetto, wz.WartoscVAT, wz.WartoscBrutto, wz.KosztMagazynowy));
            });
        }
    }
}
