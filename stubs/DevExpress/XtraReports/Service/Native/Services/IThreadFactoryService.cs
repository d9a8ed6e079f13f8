// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.IThreadFactoryService: starts the report service's worker threads.

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface IThreadFactoryService { }
}
