// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Factories.IReportFactory: creates a report by its type name.
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Service.Native.Services.Factories
{
    public interface IReportFactory
    {
        XtraReport Create(string typeName);
    }
}
