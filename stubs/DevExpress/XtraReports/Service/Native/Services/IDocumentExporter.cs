// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.IDocumentExporter: exports documents of the report service.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface IDocumentExporter
    {
        /// <summary>Writes the printing system's document, in the configuration's format, into the export's content.</summary>
        void Export(PrintingSystemBase printingSystem, IExportMediator exportMediator, DocumentExportConfiguration configuration);
    }
}
