// Stand-in for the DevExpress type DevExpress.XtraPrinting.BrushBrick: a brick filled with a brush.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrushBrick : VisualBrick
    {
        public BrushBrick() { }
        public BrushBrick(Brush brush) { Brush = brush; }
        public Brush Brush { get; set; }
    }
}
