// Stand-in for the DevExpress type DevExpress.XtraReports.Service.IReportServiceEx: marks a report service that takes report layouts.

namespace DevExpress.XtraReports.Service
{
    public interface IReportServiceEx { }
}
