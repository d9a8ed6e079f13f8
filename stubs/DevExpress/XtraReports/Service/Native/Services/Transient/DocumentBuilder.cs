// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Transient.DocumentBuilder: builds one document of a report (the report stand-in's renderer) and hands its page settings to the document's mediator.
using DevExpress.XtraReports.Service.Native.Services.Factories;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Service.Native.Services.Transient
{
    public class DocumentBuilder : IDocumentBuilder
    {
        public DocumentBuilder(IDocumentMediatorFactory documentMediatorFactory, IDocumentBuildFactory documentBuildFactory,
            IThreadFactoryService threadFactoryService, IPagesRequestProcessor pagesRequestProcessor, IExtensionsFactory extensionsFactory) { }

        public void Build(XtraReport report, IDocumentMediator mediator)
        {
            CreateDocument(report);
            if (mediator != null)
                SetDocumentData(report, mediator);
        }
        protected virtual void CreateDocument(XtraReport report) => report.CreateDocument();
        protected virtual void SetDocumentData(XtraReport report, IDocumentMediator mediator) { }
    }
}
