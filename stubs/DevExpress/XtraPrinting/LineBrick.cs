// Stand-in for the DevExpress type DevExpress.XtraPrinting.LineBrick: a brick drawing a line.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class LineBrick : VisualBrick
    {
        public Color ForeColor { get; set; } = Color.Black;
        public float LineWidth { get; set; } = 1;
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
    }
}
