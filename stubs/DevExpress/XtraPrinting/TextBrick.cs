// Stand-in for the DevExpress type DevExpress.XtraPrinting.TextBrick: a brick showing a text.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class TextBrick : VisualBrick
    {
        public TextBrick() { }
        public TextBrick(BrickStyle style) : base(style) { }
        public TextBrick(BorderSide sides, float borderWidth, Color borderColor, Color backColor, Color foreColor)
        { Sides = sides; BorderWidth = borderWidth; BorderColor = borderColor; BackColor = backColor; Style.ForeColor = foreColor; }
        public Font Font { get { return Style.Font; } set { Style.Font = value; } }
        public Color ForeColor { get { return Style.ForeColor; } set { Style.ForeColor = value; } }
        public BrickStringFormat StringFormat { get { return Style.StringFormat; } set { Style.StringFormat = value; } }
        public string TextValueFormatString { get; set; }
    }
}
