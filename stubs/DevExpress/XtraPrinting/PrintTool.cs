// Stand-in for the DevExpress type DevExpress.XtraPrinting.PrintTool: shows or prints the document of one printing system.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintTool : IDisposable
    {
        public PrintTool(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem; }
        public PrintingSystemBase PrintingSystem { get; private set; }

        public void ShowPreviewDialog() { (PrintingSystem as PrintingSystem)?.ShowPreviewDialog(); }
        public void ShowPreviewDialog(IWin32Window owner) { (PrintingSystem as PrintingSystem)?.ShowPreviewDialog(owner); }
        public void Dispose() { }
    }
}
