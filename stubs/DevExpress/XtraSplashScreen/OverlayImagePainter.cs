// Stand-in for the DevExpress type DevExpress.XtraSplashScreen.OverlayImagePainter: paints an image on an overlay; the images and click action are held as set.
using System;
using System.Drawing;

namespace DevExpress.XtraSplashScreen
{
    public class OverlayImagePainter : OverlayWindowPainterBase
    {
        public OverlayImagePainter(Image image, Image hoverImage = null, Action clickAction = null) { Image = image; HoverImage = hoverImage; ClickAction = clickAction; }
        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public Action ClickAction { get; set; }
        protected virtual Rectangle CalcImageBounds(OverlayLayeredWindowObjectInfoArgs drawArgs) => Image == null ? Rectangle.Empty : new Rectangle(Point.Empty, Image.Size);
    }
    // Stand-in for DevExpress.XtraSplashScreen.OverlayLayeredWindowObjectInfoArgs: what an overlay painter draws on.
    public class OverlayLayeredWindowObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; }
    }
}
