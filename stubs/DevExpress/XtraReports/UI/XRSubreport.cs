// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRSubreport: prints another report inside this one.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public string ReportSourceUrl { get; set; }
        public bool GenerateOwnPages { get; set; }
        internal override void WriteContent(Page page, DataContext data)
        {
            if (ReportSource == null) return;
            ReportSource.CreateDocument();
            foreach (var p in ReportSource.Pages) page.Texts.AddRange(p.Texts);
        }
    }
}
