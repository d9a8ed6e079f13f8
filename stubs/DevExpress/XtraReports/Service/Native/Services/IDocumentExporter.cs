// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.IDocumentExporter: exports documents of the report service.

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface IDocumentExporter { }
}
