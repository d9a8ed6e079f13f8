using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace Allemex.Raporty
{
    /// <summary>
    /// The wait window the report windows show over themselves while a report is being built.
    /// </summary>
    public static class WaitingHelper
    {
        public static void WaitingOn(Control Okno)
        {
            new SplashScreenManager(Okno, typeof(DevExpress.XtraWaitForm.WaitForm), true, true).ShowWaitForm();
        }

        public static void WaitingOff()
        {
            SplashScreenManager.CloseForm();
        }
    }
}
