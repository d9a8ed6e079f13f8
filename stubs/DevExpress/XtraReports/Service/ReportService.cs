// Stand-in for the DevExpress type DevExpress.XtraReports.Service.ReportService: the report service: builds a document from a report identity and serves its pages, print and export. The rendering is a plain stand-in: documents hold their report and have no pages, print and export give empty streams.
using System;
using System.Collections.Concurrent;
using System.IO;
using DevExpress.DocumentServices.ServiceModel.DataContracts;
using DevExpress.DocumentServices.ServiceModel.DataContracts.Native;
using DevExpress.XtraReports.Service.Native.ServiceContainer;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Service
{
    public class ReportService
    {
        readonly ConcurrentDictionary<string, XtraReport> documents = new ConcurrentDictionary<string, XtraReport>();

        /// <summary>Makes sure the services of the report service have a container to be registered in.</summary>
        public static void StaticSetContainer()
        {
            if (DefaultContainer.Current == null)
                DefaultContainer.Current = new DefaultContainer();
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

        public DocumentId StartBuild(InstanceIdentity identity, ReportBuildArgs buildArgs)
        {
            var id = new DocumentId { Value = NewId() };
            documents[id.Value] = GetReport(identity);
            return id;
        }
        public void StopBuild(DocumentId documentId) => GetDocument(documentId);
        public BuildStatus GetBuildStatus(DocumentId documentId)
        {
            GetDocument(documentId);
            return new BuildStatus { Status = TaskStatus.Complete };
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
