// Stand-in for the DevExpress type DevExpress.XtraPrinting.PageHeaderFooter: the page header and footer texts of a link (areas of lines with font and alignment).
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }

    public class PageArea
    {
        public StringCollectionEx Content { get; } = new StringCollectionEx();
        public Font Font { get; set; }
        public BrickAlignment LineAlignment { get; set; }
    }

    public class StringCollectionEx : List<string>
    {
        public void AddRange(string[] items) { base.AddRange(items); }
    }

    public class PageHeaderArea : PageArea
    {
        public PageHeaderArea() { }
        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment) { if (content != null) Content.AddRange(content); Font = font; LineAlignment = lineAlignment; }
    }

    public class PageFooterArea : PageArea
    {
        public PageFooterArea() { }
        public PageFooterArea(string[] content, Font font, BrickAlignment lineAlignment) { if (content != null) Content.AddRange(content); Font = font; LineAlignment = lineAlignment; }
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter() { }
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer) { Header = header ?? new PageHeaderArea(); Footer = footer ?? new PageFooterArea(); }
        public PageHeaderArea Header { get; set; } = new PageHeaderArea();
        public PageFooterArea Footer { get; set; } = new PageFooterArea();
        public bool IncreaseMarginsByHeaderFooter { get; set; }
    }
}
