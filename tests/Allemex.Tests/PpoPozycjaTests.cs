/*
 * Opens the PPO line window on an unsaved line with quantity 3, types a net value of 1000, invokes
 * the private handler of the Wylicz cenę link through reflection with a null sender, and checks
 * the net price field the handler fills.
 */
using System;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The PPO line window: Wylicz cenę works the net price out of the typed value and quantity.</summary>
    public class PpoPozycjaTests : KeepsXpoDefaults
    {
        [Fact]
        public void WyliczCeneDividesTheValueByTheQuantity()
        {
            NaSesji(sesja =>
            {
                var linia = new xPPO_Pozycja(sesja) { NazwaTowaru = "Złom stalowy", IloscTowaru = 3m, Jednostka = "Mg", Proces = "R4" };
                OnSta(() =>
                {
                    using (var okno = new xPPO_Pozycja_Okno { xModel = linia })
                    {
                        okno.Show();
                        Field<CalcEdit>(okno, "WartoscNetto").Value = 1000m;
                        okno.GetType().GetMethod("Link_WyliczCene_OpenLink", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(okno, new object[] { null, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(null) });
                        // 1000 / 3 = 333.333…, and the assert expects 333.33, so the handler's
                        // result carries two decimal places.
                        Assert.Equal(333.33m, Field<SpinEdit>(okno, "CenaNetto").Value);
                    }
                });
            });
        }
    }
}
