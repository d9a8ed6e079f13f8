/*
 * Checks that Pokaż raport shows the number a report will receive before it is stored. With
 * XpoDefault.Session on a new data layer, a January report for the register is built and given
 * number 1. The window then builds a February report for the same register. Its Numer field must
 * already read RK/2/2026.
 */
using System;
using System.Windows.Forms;
using Allemex.Kasa;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Cash report window: Pokaż raport shows the number the report gets when stored, as a new voucher shows its own.</summary>
    public class RaportKasowyNumerTests
    {
        [Fact]
        public void ShownReportCarriesTheRegistersNextNumberBeforeSaving()
        {
            var before = XpoDefault.Session;
            XpoDefault.Session = new Session(NowaWarstwa());
            try
            {
                var kasa = new xRejestrKasowy(XpoDefault.Session) { Nazwa = "Kasa glowna" };
                kasa.Save();
                // The January report is built from a print container and the register, filled for
                // its dates and numbered 1 through NadajNumer.
                var zapisany = new RejestrKasowy_Raport(new DevExpress.XtraReports.UI.PrintPreviewDocumentContainer(), kasa) { DataOd = new DateTime(2026, 1, 1), DataDo = new DateTime(2026, 1, 31) };
                zapisany.Fizyczne_Przesuwajace_Utworz(zapisany.DataOd, zapisany.DataDo);
                // NadajNumer(1) makes 2 the next number, which gives the expected RK/2/2026 for a
                // 2026 period.
                zapisany.NadajNumer(1);
                OnSta(() =>
                {
                    using (var okno = new RaportKasowy_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "cmbKasa").EditValue = kasa;
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 2, 1);
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 2, 28);
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_PokazRaport").PerformClick();
                        // The number is shown after Pokaż raport alone, with no Zapisz pressed.
                        Assert.Equal("RK/2/2026", Field<TextEdit>(okno, "Numer").Text);
                    }
                });
            }
            finally { XpoDefault.Session = before; }
        }
    }
}
