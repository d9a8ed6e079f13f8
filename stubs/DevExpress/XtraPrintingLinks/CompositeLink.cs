// Stand-in for the DevExpress type DevExpress.XtraPrintingLinks.CompositeLink: a link whose document is the documents of its links one after another.
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLinkBase : Link
    {
        public CompositeLinkBase() { }
        public CompositeLinkBase(PrintingSystemBase ps) : base(ps) { }
        public LinkCollection Links { get; } = new LinkCollection();

        public override void CreateDocument()
        {
            var ps = PrintingSystem;
            var pages = new System.Collections.Generic.List<Page>();
            foreach (var link in Links)
            {
                link.CreateDocument(new PrintingSystem());
                pages.AddRange(link.PrintingSystem.Document.Pages);
            }
            base.CreateDocument();
            foreach (var p in pages) ps.Document.Pages.Add(p);
            foreach (var link in Links) link.PrintingSystem = ps;
        }
    }

    public class CompositeLink : CompositeLinkBase
    {
        public CompositeLink() { }
        public CompositeLink(PrintingSystemBase ps) : base(ps) { }
        public CompositeLink(IContainer container) { container?.Add(this); }
    }
}
