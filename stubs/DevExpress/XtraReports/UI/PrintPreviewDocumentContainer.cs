// Stand-in for the type PrintPreviewDocumentContainer the code names: the container a printable report is built into before preview or print; it holds the report it receives.
namespace DevExpress.XtraReports.UI
{
    public class PrintPreviewDocumentContainer
    {
        public XtraReport Raport { get; set; }
    }
}
