// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Transient.DocumentBuilder: builds one document of a report.
using DevExpress.XtraReports.Service.Native.Services.Factories;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Service.Native.Services.Transient
{
    public class DocumentBuilder : IDocumentBuilder
    {
        public DocumentBuilder(IDocumentMediatorFactory documentMediatorFactory, IDocumentBuildFactory documentBuildFactory,
            IThreadFactoryService threadFactoryService, IPagesRequestProcessor pagesRequestProcessor, IExtensionsFactory extensionsFactory) { }
        protected virtual void CreateDocument(XtraReport report) { }
        protected virtual void SetDocumentData(XtraReport report, IDocumentMediator mediator) { }
    }
}
