// Stand-in for the DevExpress type DevExpress.XtraReports.Services.ReportProviderContext: what a report provider is asked with.

namespace DevExpress.XtraReports.Services
{
    public class ReportProviderContext { }
}
