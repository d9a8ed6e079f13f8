// Stand-in for the DevExpress type DevExpress.XtraPrinting.PageWatermark: the watermark text or image of a document's pages, held as set.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class PageWatermark
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public int TextTransparency { get; set; }
        public bool ShowBehind { get; set; }
    }
}
