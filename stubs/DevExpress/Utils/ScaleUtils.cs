// Stand-in for the DevExpress type DevExpress.Utils.ScaleUtils: the screen's scale factor (1 here: drawing is not scaled).
using System.Drawing;

namespace DevExpress.Utils
{
    public static class ScaleUtils
    {
        public static SizeF GetScaleFactor() { return new SizeF(1f, 1f); }
    }
}
