// Stand-in for the DevExpress type DevExpress.XtraPrinting.BrickGraphics: draws bricks onto the current page of a printing system; drawn texts land in the document.
using System;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public enum BrickModifier { None = 0, MarginalHeader = 1, MarginalFooter = 2, ReportHeader = 4, ReportFooter = 8, InnerPageHeader = 16, InnerPageFooter = 32, DetailHeader = 64, DetailFooter = 128, Detail = 256 }

    public class BrickGraphics
    {
        private readonly PrintingSystemBase ps;
        internal BrickGraphics(PrintingSystemBase ps) { this.ps = ps; }
        public GraphicsUnit PageUnit { get; set; } = GraphicsUnit.Document;
        public BrickModifier Modifier { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public Color BorderColor { get; set; } = Color.Black;
        public float BorderWidth { get; set; } = 1;
        public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat();
        public BrickStyle DefaultBrickStyle { get; set; } = new BrickStyle();
        public SizeF ClientPageSize { get { return new SizeF(650, 1000); } }
        public float Dpi { get { return 96; } }

        public Brick DrawBrick(Brick brick) { return DrawBrick(brick, brick.Rect); }
        public Brick DrawBrick(Brick brick, RectangleF rect)
        {
            brick.Rect = rect;
            var page = CurrentPage();
            page.Bricks.Add(brick);
            var vb = brick as VisualBrick;
            if (vb != null && !string.IsNullOrEmpty(vb.Text)) page.Texts.Add(vb.Text);
            return brick;
        }
        public TextBrick DrawString(string text, RectangleF rect) { return DrawString(text, ForeColor, rect, BorderSide.None); }
        public TextBrick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            var b = new TextBrick { Text = text, Sides = sides, Font = Font, ForeColor = foreColor, BackColor = BackColor };
            DrawBrick(b, rect);
            return b;
        }
        public ImageBrick DrawImage(Image image, RectangleF rect) { return DrawImage(image, rect, BorderSide.None, BackColor); }
        public ImageBrick DrawImage(Image image, RectangleF rect, BorderSide sides, Color backColor)
        {
            var b = new ImageBrick { Image = image, Sides = sides, BackColor = backColor };
            DrawBrick(b, rect);
            return b;
        }
        public VisualBrick DrawRect(RectangleF rect, BorderSide sides, Color backColor, Color borderColor)
        {
            var b = new VisualBrick { Sides = sides, BackColor = backColor, BorderColor = borderColor };
            DrawBrick(b, rect);
            return b;
        }
        public LineBrick DrawLine(PointF p1, PointF p2, Color foreColor, float width)
        {
            var b = new LineBrick { ForeColor = foreColor, LineWidth = width };
            DrawBrick(b, RectangleF.FromLTRB(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Max(p1.X, p2.X), Math.Max(p1.Y, p2.Y)));
            return b;
        }
        public PageInfoBrick DrawPageInfo(PageInfo pageInfo, string format, Color foreColor, RectangleF rect, BorderSide sides)
        {
            var b = new PageInfoBrick { PageInfo = pageInfo, Format = format, ForeColor = foreColor, Sides = sides };
            DrawBrick(b, rect);
            return b;
        }
        public void BeginUnionRect() { }
        public void EndUnionRect() { }
        public SizeF MeasureString(string text) { return MeasureString(text, int.MaxValue); }
        public SizeF MeasureString(string text, int width)
        {
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp)) return g.MeasureString(text ?? "", Font ?? SystemFonts.DefaultFont, width);
        }

        private Page CurrentPage()
        {
            if (ps.Document.Pages.Count == 0) ps.Document.Pages.Add(new Page());
            return ps.Document.Pages[ps.Document.Pages.Count - 1];
        }
    }
}
