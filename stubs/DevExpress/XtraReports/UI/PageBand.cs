// Stand-in for the DevExpress type DevExpress.XtraReports.UI.PageBand: the base of page header and footer bands.

namespace DevExpress.XtraReports.UI
{
    public class PageBand : Band
    {
        public PageFooterHeaderPrintOn PrintOn { get; set; } = PageFooterHeaderPrintOn.AllPages;
    }
}
