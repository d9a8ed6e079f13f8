/*
 * A splash-screen overlay image painter that passes its image, hover image and click action
 * unchanged to the base painter, but reports an empty rectangle (zero position and size) as the
 * image's bounds whatever the draw arguments are.
 */
using System;
using System.Drawing;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.Utils.Svg;

namespace Allemex.Dodatki.Interfejs
{
    public class dsOverlayImagePainter : OverlayImagePainter
    {
        public dsOverlayImagePainter(Image image, Image hoverImage = null, Action clickAction = null)
            : base(image, hoverImage, clickAction)
        {
        }

        protected override Rectangle CalcImageBounds(OverlayLayeredWindowObjectInfoArgs drawArgs) {
            return Rectangle.Empty;
		}
    }
}
