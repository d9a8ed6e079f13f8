// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Transient.DocumentExporter: exports one document.
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Service.Native.Services.Factories;

namespace DevExpress.XtraReports.Service.Native.Services.Transient
{
    public class DocumentExporter : IDocumentExporter
    {
        public DocumentExporter(IDocumentMediatorFactory documentMediatorFactory, IExportFactory exportFactory, IExtensionsFactory extensionsFactory) { }
        protected virtual void ExportCore(PrintingSystemBase printingSystem, IExportMediator exportMediator, DocumentExportConfiguration configuration) { }
    }
}
