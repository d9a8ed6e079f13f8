// Stand-in for the DevExpress type DevExpress.XtraPrinting.Brick: one element placed on a document page (text, image, line...); bricks hold what is set.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class Brick : IDisposable
    {
        public RectangleF Rect { get; set; }
        public object Value { get; set; }
        public string ID { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public virtual bool SeparableHorz { get { return false; } }
        public virtual bool SeparableVert { get { return false; } }
        public virtual void Dispose() { }
    }

    public class BrickList : List<Brick> { }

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

    public class BrickStringFormat
    {
        public BrickStringFormat() { }
        public BrickStringFormat(StringAlignment alignment) { Alignment = alignment; }
        public BrickStringFormat(StringAlignment alignment, StringAlignment lineAlignment) { Alignment = alignment; LineAlignment = lineAlignment; }
        public StringAlignment Alignment { get; set; }
        public StringAlignment LineAlignment { get; set; }
        public StringFormatFlags FormatFlags { get; set; }
    }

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

    public class LabelBrick : TextBrick
    {
        public LabelBrick() { }
        public LabelBrick(BrickStyle style) : base(style) { }
        public float Angle { get; set; }
    }

    public class PageInfoBrick : TextBrick
    {
        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }
    }

    public enum ImageSizeMode { Normal, StretchImage, AutoSize, CenterImage, ZoomImage, Squeeze, Cover, Tile }
    public enum ImageAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class ImageBrick : VisualBrick
    {
        public ImageBrick() { }
        public ImageBrick(BrickStyle style) : base(style) { }
        public ImageBrick(BorderSide sides, float borderWidth, Color borderColor, Color backColor) { Sides = sides; BorderWidth = borderWidth; BorderColor = borderColor; BackColor = backColor; }
        public Image Image { get; set; }
        public ImageSource ImageSource { get; set; }
        public ImageSizeMode SizeMode { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class BrushBrick : VisualBrick
    {
        public BrushBrick() { }
        public BrushBrick(Brush brush) { Brush = brush; }
        public Brush Brush { get; set; }
    }

    public class LineBrick : VisualBrick
    {
        public Color ForeColor { get; set; } = Color.Black;
        public float LineWidth { get; set; } = 1;
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
    }

    public class CheckBoxBrick : VisualBrick
    {
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public bool Checked { get { return CheckState == System.Windows.Forms.CheckState.Checked; } set { CheckState = value ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; } }
    }

    public class PanelBrick : VisualBrick
    {
        public BrickList Bricks { get { return InnerBrickList; } }
    }

    public enum PageInfo { None, Number, NumberOfTotal, RomLowNumber, RomHiNumber, DateTime, UserName, Total }

    /// <summary>An image a brick or report control shows.</summary>
    public class ImageSource
    {
        public ImageSource(Image image) { Image = image; }
        public ImageSource(Image image, bool useSvgImage) { Image = image; }
        public Image Image { get; private set; }
        public bool IsSvg { get { return false; } }
        public static ImageSource FromFile(string path) { return new ImageSource(Image.FromFile(path)); }
    }
}
