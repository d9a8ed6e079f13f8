// Stand-in for the DevExpress type DevExpress.Drawing.DXGraphicsUnit: the units of the drawing engine.

namespace DevExpress.Drawing
{
    public enum DXGraphicsUnit { World, Display, Pixel, Point, Inch, Document, Millimeter }
}
