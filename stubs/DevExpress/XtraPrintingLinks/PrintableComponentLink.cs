// Stand-in for the DevExpress type DevExpress.XtraPrintingLinks.PrintableComponentLink: the Windows Forms link printing one component.
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    public class PrintableComponentLink : PrintableComponentLinkBase
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystemBase ps) : base(ps) { }
        public PrintableComponentLink(IContainer container) { container?.Add(this); }
    }
}
