// Stand-in for the DevExpress type DevExpress.Utils.DPI.ScaleHelper: holds the scale factor that drawing code works with.
using System.Drawing;

namespace DevExpress.Utils.DPI
{
    public class ScaleHelper
    {
        ScaleHelper(SizeF scaleFactor) { ScaleFactor = scaleFactor; }

        public SizeF ScaleFactor { get; }

        public static ScaleHelper CreateScaleHelper(SizeF scaleFactor) { return new ScaleHelper(scaleFactor); }
    }
}
