// Stand-in for the DevExpress type DevExpress.XtraPrinting.BrickStyle: the borders, colours, font and padding of a brick.
using System;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrickStyle : ICloneable
    {
        public BrickStyle() { }
        public BrickStyle(BorderSide sides, float borderWidth, Color borderColor, Color backColor, Color foreColor, Font font, BrickStringFormat sf)
        { Sides = sides; BorderWidth = borderWidth; BorderColor = borderColor; BackColor = backColor; ForeColor = foreColor; Font = font; StringFormat = sf; }
        public BorderSide Sides { get; set; }
        public float BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
        public BrickStringFormat StringFormat { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public object Clone() { return MemberwiseClone(); }
    }
}
