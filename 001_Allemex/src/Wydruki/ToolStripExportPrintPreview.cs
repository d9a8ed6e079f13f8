using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
    /// <summary>The preview of a printout, from which it is printed or exported, or its print alone.</summary>
    public class ToolStripExportPrintPreview
    {
        public XtraReport Raport { get; private set; }

        public ToolStripExportPrintPreview(XtraReport raport)
        {
            Raport = raport;
        }

        public void ShowPreviewDialog()
        {
            Raport.ShowPreviewDialog();
        }

        public void Print()
        {
            Raport.Print();
        }
    }
}
