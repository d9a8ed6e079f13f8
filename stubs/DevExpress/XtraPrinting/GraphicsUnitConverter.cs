// Stand-in for the DevExpress type DevExpress.XtraPrinting.GraphicsUnitConverter: converts rectangles and sizes between dpi values.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public static class GraphicsUnitConverter
    {
        public static RectangleF Convert(RectangleF rect, float fromDpi, float toDpi)
        {
            float k = toDpi / fromDpi;
            return new RectangleF(rect.X * k, rect.Y * k, rect.Width * k, rect.Height * k);
        }
        public static SizeF Convert(SizeF size, float fromDpi, float toDpi) => new SizeF(size.Width * toDpi / fromDpi, size.Height * toDpi / fromDpi);
    }
}
