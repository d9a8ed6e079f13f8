// Stand-in for the DevExpress type DevExpress.XtraPrinting.PrintableComponentLink: a link that prints one component (a grid, a tree...); its document names the component.
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLinkBase : Link
    {
        public PrintableComponentLinkBase() { }
        public PrintableComponentLinkBase(PrintingSystemBase ps) : base(ps) { }
        public IComponent Component { get; set; }
        protected override void CreateDetailContent(BrickGraphics graph)
        {
            var c = Component as System.Windows.Forms.Control;
            var site = Component?.Site;
            graph.DrawString(c?.Name ?? site?.Name ?? Component?.GetType().Name ?? "", new System.Drawing.RectangleF(0, 0, 600, 20));
        }
    }

    public class PrintableComponentLink : PrintableComponentLinkBase
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystemBase ps) : base(ps) { }
        public PrintableComponentLink(IContainer container) { container?.Add(this); }
    }
}
