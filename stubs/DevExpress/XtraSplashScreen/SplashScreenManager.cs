// Stand-in for the DevExpress type DevExpress.XtraSplashScreen.SplashScreenManager: shows and closes overlays over a control (a plain stand-in: the overlay is a handle only).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        class OverlayHandle : IOverlaySplashScreenHandle
        {
            public Control Owner;
            public bool Closed;
            public void Close() => Closed = true;
        }
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowPainterBase customPainter = null)
            => new OverlayHandle { Owner = owner };
        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => handle?.Close();
    }
}
