// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.IExportMediator: holds an export in progress.

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface IExportMediator { }
}
