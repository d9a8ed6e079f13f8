// Stand-in for the DevExpress type DevExpress.XtraSplashScreen.OverlayWindowPainterBase: what paints on an overlay.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public abstract class OverlayWindowPainterBase { }
}
