// Stand-in for the DevExpress type DevExpress.XtraPrinting.ComponentPrinter: prints or previews one component (its name, then a line per row of its data source) through its own printing system.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class ComponentPrinter : Component
    {
        private readonly PrintableComponentLink link;

        public ComponentPrinter(IComponent component)
        {
            PrintingSystem = new PrintingSystem();
            link = new PrintableComponentLink(PrintingSystem) { Component = component };
            PreviewForm = new ComponentPrinterPreview(this);
        }

        public IComponent Component { get => link.Component; set => link.Component = value; }
        public PrintingSystem PrintingSystem { get; private set; }
        public ComponentPrinterPreview PreviewForm { get; private set; }

        public void CreateDocument() { link.CreateDocument(); }
        public void Print() { link.Print(); }
        public void ShowPreview() { link.ShowPreview(); }
        public void ShowPreviewDialog() { link.ShowPreviewDialog(); }
    }

    // Stand-in for the preview window of a ComponentPrinter: showing it builds the document and opens its preview.
    public class ComponentPrinterPreview
    {
        private readonly ComponentPrinter printer;
        internal ComponentPrinterPreview(ComponentPrinter printer) { this.printer = printer; }
        public DialogResult ShowDialog() { printer.ShowPreviewDialog(); return DialogResult.OK; }
        public void Show() { printer.ShowPreview(); }
    }
}
