// Stand-in for the DevExpress type DevExpress.XtraSplashScreen.OverlayWindowCompositePainter: paints several painters on an overlay.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class OverlayWindowCompositePainter : OverlayWindowPainterBase
    {
        public OverlayWindowCompositePainter(params OverlayWindowPainterBase[] painters) { Painters = painters; }
        public OverlayWindowPainterBase[] Painters { get; }
    }
}
