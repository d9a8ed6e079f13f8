// Stand-in for the DevExpress type DevExpress.Utils.Svg.SvgBitmap: an SVG image rendered to a bitmap (a renderer is not rebuilt: a blank bitmap of the image's size).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Svg
{
    public class SvgBitmap
    {
        readonly SvgImage image;
        public SvgBitmap(SvgImage image) { this.image = image; }
        public Image Render(object palette, double scaleFactor)
        {
            int size = Math.Max(1, (int)(32 * scaleFactor));
            return new Bitmap(size, size);
        }
    }
}
