// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Factories.IExportFactory: creates exports.

namespace DevExpress.XtraReports.Service.Native.Services.Factories
{
    public interface IExportFactory { }
}
