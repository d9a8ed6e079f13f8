// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.IDocumentBuilder: builds documents of the report service.

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface IDocumentBuilder { }
}
