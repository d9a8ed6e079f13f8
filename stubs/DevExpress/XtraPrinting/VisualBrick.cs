// Stand-in for the DevExpress type DevExpress.XtraPrinting.VisualBrick: a brick with a style (borders, colours, padding) and a text; VisualBrickHelper draws it.
using System.Drawing;
using DevExpress.XtraPrinting.BrickExporters;

namespace DevExpress.XtraPrinting
{
    [BrickExporter(typeof(VisualBrickHelper))]
    public class VisualBrick : Brick
    {
        public VisualBrick() { }
        public VisualBrick(BrickStyle style) { Style = style; }
        public BrickStyle Style { get; set; } = new BrickStyle();
        public PrintingSystemBase PrintingSystem { get; set; }
        public BrickList InnerBrickList { get; } = new BrickList();
        public string Text { get; set; }
        public object TextValue { get; set; }
        public string Url { get; set; }
        public string Hint { get; set; }
        public BorderSide Sides { get { return Style.Sides; } set { Style.Sides = value; } }
        public float BorderWidth { get { return Style.BorderWidth; } set { Style.BorderWidth = value; } }
        public Color BorderColor { get { return Style.BorderColor; } set { Style.BorderColor = value; } }
        public Color BackColor { get { return Style.BackColor; } set { Style.BackColor = value; } }
        public PaddingInfo Padding { get { return Style.Padding; } set { Style.Padding = value; } }
        public RectangleF GetBounds(float dpi) { return Rect; }
        public void SetBounds(RectangleF rect, float dpi) { Rect = rect; }
    }
}
