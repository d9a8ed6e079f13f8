// Stand-in for the DevExpress type DevExpress.Drawing.DXGraphicsUnit: the units of the drawing engine; each converts to the System.Drawing unit of the same name.
using System.Drawing;

namespace DevExpress.Drawing
{
    public struct DXGraphicsUnit
    {
        readonly GraphicsUnit unit;
        DXGraphicsUnit(GraphicsUnit unit) { this.unit = unit; }
        public static readonly DXGraphicsUnit Pixel = new DXGraphicsUnit(GraphicsUnit.Pixel);
        public static readonly DXGraphicsUnit Point = new DXGraphicsUnit(GraphicsUnit.Point);
        public static readonly DXGraphicsUnit Inch = new DXGraphicsUnit(GraphicsUnit.Inch);
        public static readonly DXGraphicsUnit Document = new DXGraphicsUnit(GraphicsUnit.Document);
        public static readonly DXGraphicsUnit Millimeter = new DXGraphicsUnit(GraphicsUnit.Millimeter);
        public static implicit operator GraphicsUnit(DXGraphicsUnit unit) => unit.unit;
    }
}
