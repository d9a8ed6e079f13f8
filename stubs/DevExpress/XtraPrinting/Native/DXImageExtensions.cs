// Stand-in for the DevExpress type DevExpress.XtraPrinting.Native.DXImageExtensions: turns a bitmap into an image of the drawing engine.
using System.Drawing;
using DevExpress.Drawing;

namespace DevExpress.XtraPrinting.Native
{
    public static class DXImageExtensions
    {
        public static DXImage ToDXImage(this Bitmap bitmap) => new DXImage(bitmap);
    }
}
