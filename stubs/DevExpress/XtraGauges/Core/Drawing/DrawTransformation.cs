// Stand-in for the DevExpress type DevExpress.XtraGauges.Core.Drawing.DrawTransformation: how a layer's background is stretched.
using System;

namespace DevExpress.XtraGauges.Core.Drawing
{
    [Flags]
    public enum DrawTransformation { None = 0, ScaleX = 1, ScaleY = 2 }
}
