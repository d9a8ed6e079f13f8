// Stand-in for the DevExpress type DevExpress.XtraReports.Services.IReportProvider: gives a report by its id.
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Services
{
    public interface IReportProvider
    {
        XtraReport GetReport(string id, ReportProviderContext context);
    }
}
