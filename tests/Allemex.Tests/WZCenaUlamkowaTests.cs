using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The WZ waste line, from Magazyn → WZ Odpady → Dodaj → Dodaj: a price typed with a fraction is kept as
    /// typed (a new line sets its price as a whole 0, and "1,5" became 2).
    /// </summary>
    public class WZCenaUlamkowaTests : KeepsXpoDefaults
    {
        [Fact]
        public void TypedFractionalPriceGivesTheLineValue()
        {
            NaSesji(sesja =>
            {
                decimal? wartosc = null;
                ListyDodatkiDemontazTests.ZMenu<Allemex.Odpady.xWZOdpady_Lista>("MenuMagazyn_WZOdpady_ItemClick", lista =>
                {
                    using (Gdy<Allemex.Odpady.xWZOdpadyPozycja_Okno>(pozycja =>
                    {
                        Field<CalcEdit>(pozycja, "IloscTowaru").Value = 200;
                        Field<CalcEdit>(pozycja, "CenaNetto").MaskBox.Text = "1,5";
                        wartosc = Field<CalcEdit>(pozycja, "WartoscNetto").Value;
                        pozycja.Close();
                    }))
                    using (Gdy<Allemex.Odpady.xWZOdpady_Okno>(okno => { Obsluz(okno, "PrzyciskDodaj_Click"); okno.Close(); }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                Assert.Equal(300m, wartosc);
            });
        }
    }
}
