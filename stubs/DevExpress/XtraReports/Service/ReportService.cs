// Stand-in for the DevExpress type DevExpress.XtraReports.Service.ReportService: the report service: builds a document from a report identity with the registered document builder and serves it; pages, print and export are a plain renderer (no page images, empty streams).
using System;
using System.Collections.Concurrent;
using System.IO;
using DevExpress.DocumentServices.ServiceModel.DataContracts;
using DevExpress.DocumentServices.ServiceModel.DataContracts.Native;
using DevExpress.XtraReports.Diagnostics;
using DevExpress.XtraReports.Service.Native.ServiceContainer;
using DevExpress.XtraReports.Service.Native.Services;
using DevExpress.XtraReports.Service.Native.Services.Factories;
using DevExpress.XtraReports.Service.Native.Services.Transient;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Service
{
    public class ReportService
    {
        readonly ConcurrentDictionary<string, XtraReport> documents = new ConcurrentDictionary<string, XtraReport>();

        /// <summary>Makes sure the services of the report service have a container to be registered in, with the default report factory.</summary>
        public static void StaticSetContainer()
        {
            if (DefaultContainer.Current == null)
                DefaultContainer.Current = new DefaultContainer();
            DefaultContainer.Current.RegisterType<IReportFactory, ReportFactory>(ContainerRegistrationKind.Singleton);
        }

        XtraReport GetReport(InstanceIdentity identity)
        {
            if (!TryCustomProcessInstanceIdentity(identity, out XtraReport report))
                throw new InvalidOperationException("The report could not be created from the given identity.");
            return report;
        }
        XtraReport GetDocument(DocumentId documentId) =>
            documents.TryGetValue(documentId?.Value ?? "", out XtraReport report) ? report : throw new InvalidOperationException("The document is not found.");
        static string NewId() => Guid.NewGuid().ToString("N");

        /// <summary>Builds the document with the registered document builder (the report's errors go to an error container it holds) and keeps it.</summary>
        public DocumentId StartBuild(InstanceIdentity identity, ReportBuildArgs buildArgs)
        {
            XtraReport report = GetReport(identity);
            if (((IServiceProvider)report).GetService(typeof(IErrorContainer)) == null)
                report.AddService(typeof(IErrorContainer), new ErrorContainer());
            (DefaultContainer.Current.Resolve<IDocumentBuilder>() as DocumentBuilder)?.Build(report, DefaultContainer.Current.Resolve<IDocumentMediator>());
            var id = new DocumentId { Value = NewId() };
            documents[id.Value] = report;
            return id;
        }
        public void StopBuild(DocumentId documentId) => GetDocument(documentId);
        public BuildStatus GetBuildStatus(DocumentId documentId)
        {
            return new BuildStatus { Status = TaskStatus.Complete, PageCount = GetDocument(documentId).Pages.Count };
        }
        public string GetPage(DocumentId documentId, int pageIndex, PageCompatibility compatibility)
        {
            GetDocument(documentId);
            return string.Empty;
        }
        public byte[] GetPages(DocumentId documentId, int[] pageIndexes, PageCompatibility compatibility)
        {
            GetDocument(documentId);
            return new byte[0];
        }
        public DocumentData GetDocumentData(DocumentId documentId)
        {
            GetDocument(documentId);
            return new DocumentData { DocumentName = documentId.Value };
        }
        public void ClearDocument(DocumentId documentId) => documents.TryRemove(documentId?.Value ?? "", out _);
        public PrintId StartPrint(DocumentId documentId, PageCompatibility compatibility)
        {
            GetDocument(documentId);
            return new PrintId { Value = NewId() };
        }
        public void StopPrint(PrintId printId) { }
        public PrintStatus GetPrintStatus(PrintId printId) => new PrintStatus { Status = TaskStatus.Complete };
        public Stream GetPrintDocument(PrintId printId) => new MemoryStream();
        public ExportId StartExport(DocumentId documentId, DocumentExportArgs exportArgs)
        {
            GetDocument(documentId);
            return new ExportId { Value = NewId() };
        }
        public ExportStatus GetExportStatus(ExportId exportId) => new ExportStatus { Status = TaskStatus.Complete };
        public Stream GetExportedDocument(ExportId exportId) => new MemoryStream();
        public ReportParameterContainer GetReportParameters(InstanceIdentity identity)
        {
            GetReport(identity);
            return new ReportParameterContainer();
        }
        public ParameterLookUpValues[] GetLookUpValues(InstanceIdentity identity, ReportParameter[] parameterValues, string[] requiredParameterPaths)
        {
            GetReport(identity);
            return new ParameterLookUpValues[0];
        }
        public DrillThroughDetailReportIdentityData GetDrillThroughDetailReport(InstanceIdentity identity, string data) =>
            new DrillThroughDetailReportIdentityData { InstanceIdentity = CreateInstanceIdentity(new DrillThroughDetailReportData { ReportTypeName = data }) };

        protected virtual InstanceIdentity CreateInstanceIdentity(DrillThroughDetailReportData detailReportData) => new InstanceIdentity();
        protected virtual bool TryCustomProcessInstanceIdentity(InstanceIdentity identity, out XtraReport report)
        {
            report = null;
            return false;
        }
    }
}
