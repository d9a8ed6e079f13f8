using System;
using DevExpress.XtraSplashScreen;

namespace Allemex.Raporty.Splash
{
    /// <summary>
    /// A wait window with a message, shown from its creation until it is disposed (a using block
    /// around the work).
    /// </summary>
    public class Splash : IDisposable
    {
        private readonly SplashScreenManager Okno = new SplashScreenManager(null, typeof(DevExpress.XtraWaitForm.WaitForm), true, true);

        public Splash(string Komunikat)
        {
            Okno.ShowWaitForm();
            Okno.SetWaitFormDescription(Komunikat);
        }

        public void Dispose()
        {
            Okno.CloseWaitForm();
        }
    }
}
