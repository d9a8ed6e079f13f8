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
    /// The PZ waste receipt window (issue 43): a line made from a goods card takes the card's VAT rate.
    /// </summary>
    public class Area43n_PzVatTests : KeepsXpoDefaults
    {
        [Fact]
        public void DoubleClickedGoodsGiveTheLineTheirVatRate()
        {
            NaSesji(sesja =>
            {
                var towar = new Towar(sesja) { NazwaTowaru = "Miedź", KodOdpadu = "170401", CenaNetto = 20m, NazwaStawkiVAT = "23%", WartoscStawkiVAT = 23m };
                towar.Save();
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    var pz = new xPZOdpady(uow);
                    using (var okno = new xPZOdpady_Okno { Sesja = uow, xModel = pz })
                    {
                        okno.Show();
                        using (Gdy<xPZOdpadyPozycja_Okno>(linia =>
                        {
                            Field<CalcEdit>(linia, "IloscTowaru").Value = 50;
                            Obsluz(linia, "PrzyciskOK_Click");
                        }))
                            Obsluz(okno, "WidokListy_Towary_DoubleClick");
                        var pozycja = pz.Pozycje.Single();
                        Assert.Equal((23m, 1000m, 230m), (pozycja.StawkaVAT, pozycja.WartoscNetto, pozycja.WartoscVAT));
                    }
                });
            });
        }
    }
}
