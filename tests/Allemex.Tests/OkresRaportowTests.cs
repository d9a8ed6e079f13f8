using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Report windows whose empty Load / Shown now set their period as their siblings do:
    /// the excise receipts and issues quantities from the month's first day to today, the physical
    /// persons' purchases by goods and price of today.
    /// </summary>
    public class OkresRaportowTests
    {
        [Fact]
        public void ReportsOpenFromTheTreeWithTheirSiblingsPeriod()
        {
            OnSta(() =>
            {
                using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_PrzyjeciaWydania_Ilosci>())
                    Assert.Equal(new object[] { new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DateTime.Today },
                        new[] { "DataOd", "DataDo" }.Select(p => Field<DevExpress.XtraBars.BarEditItem>(okno, p).EditValue));
                using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.RaportZakupowSkupuGrupyCeny_Fizyczne_Okno>())
                {
                    Application.DoEvents();
                    Assert.Equal(new object[] { DateTime.Today, DateTime.Today }, new[] { "data_od", "data_do" }.Select(p => Field<DevExpress.XtraEditors.DateEdit>(okno, p).EditValue));
                }
            });
        }
    }
}
