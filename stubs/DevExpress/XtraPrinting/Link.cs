// Stand-in for the DevExpress type DevExpress.XtraPrinting.Link: a link that creates a document in its printing system.

namespace DevExpress.XtraPrinting
{
    public class Link : LinkBase
    {
        public Link() { }
        public Link(PrintingSystemBase ps) : base(ps) { }
        public bool ShowPreviewMarginLines { get; set; } = true;
    }
}
