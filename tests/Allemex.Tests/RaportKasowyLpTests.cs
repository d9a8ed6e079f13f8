/*
 * Checks that the cash report window numbers its rows 1, 2 in order. The test points
 * XpoDefault.Session at a new data layer and stores one register with two February entries. It
 * then sets the register and the month in the bar editors and presses Pokaż raport. The rows bound
 * to the grid are read by reflection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kasa;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Cash report window: Pokaż raport numbers its rows.</summary>
    public class RaportKasowyLpTests
    {
        [Fact]
        public void ShownReportNumbersItsRows()
        {
            // The default session is replaced for the test and restored in finally, so an assert
            // that fails still puts the previous default back.
            var before = XpoDefault.Session;
            XpoDefault.Session = new Session(NowaWarstwa());
            try
            {
                var kasa = new xRejestrKasowy(XpoDefault.Session) { Nazwa = "Kasa glowna" };
                kasa.Save();
                // One entry with TypWpisu 0 and a Wplata on 3 February and one with TypWpisu 1 and
                // a Wyplata on 4 February, both inside the range set below.
                new DokumentKasowy(XpoDefault.Session) { Kasa = kasa, Numer = "KP/1/2026", DataWystawienia = new DateTime(2026, 2, 3), TypWpisu = 0, Wplata = 150 }.Save();
                new DokumentKasowy(XpoDefault.Session) { Kasa = kasa, Numer = "KW/1/2026", DataWystawienia = new DateTime(2026, 2, 4), TypWpisu = 1, Wyplata = 80 }.Save();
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
                        // The row type is only reached through reflection, and only its Lp
                        // property is compared, expected as 1 then 2.
                        var wiersze = ((System.Collections.IEnumerable)Field<GridControl>(okno, "Lista").DataSource).Cast<object>();
                        Assert.Equal(new[] { 1, 2 }, wiersze.Select(w => (int)w.GetType().GetProperty("Lp").GetValue(w)));
                    }
                });
            }
            finally { XpoDefault.Session = before; }
        }
    }
}
