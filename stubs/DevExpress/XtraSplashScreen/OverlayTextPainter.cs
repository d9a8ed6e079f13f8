// Stand-in for the DevExpress type DevExpress.XtraSplashScreen.OverlayTextPainter: paints a text on an overlay; the text, font and colour are held as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class OverlayTextPainter : OverlayWindowPainterBase
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; }
        protected virtual void DrawText(DevExpress.Utils.Drawing.GraphicsCache cache)
        {
            using (var brush = new SolidBrush(Color))
                cache.Graphics.DrawString(Text ?? "", Font ?? SystemFonts.DefaultFont, brush, 0, 0);
        }
    }
}
