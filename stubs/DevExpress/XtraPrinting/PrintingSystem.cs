// Stand-in for the DevExpress type DevExpress.XtraPrinting.PrintingSystem: the printing system of a document; its preview is a plain window naming the document.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container?.Add(this); }

        public LinkCollection Links { get; } = new LinkCollection();
        public void ShowPreview() { Preview.PreviewWindow.Show(Document, false, null); }
        public void ShowPreviewDialog() { Preview.PreviewWindow.Show(Document, true, null); }
        public void ShowPreviewDialog(IWin32Window owner) { Preview.PreviewWindow.Show(Document, true, owner); }
        public void ShowRibbonPreview() { ShowPreview(); }
        public void ShowRibbonPreviewDialog() { ShowPreviewDialog(); }
        public DialogResult PrintDlg() { Print(); return DialogResult.OK; }
    }
}
