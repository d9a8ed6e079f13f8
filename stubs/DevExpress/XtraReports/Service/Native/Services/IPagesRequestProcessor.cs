// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.IPagesRequestProcessor: serves page requests of the report service.

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface IPagesRequestProcessor { }
}
