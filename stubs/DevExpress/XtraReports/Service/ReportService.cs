// Stand-in for the DevExpress type DevExpress.XtraReports.Service.ReportService: the report service: builds a document from a report identity with the registered document builder and serves it: its pages' texts, its parameters and their look-up values; print gives the plain renderer's output as bytes, export the registered document exporter's (the printing system's export of the document). Unknown document, print and export ids are errors.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.DocumentServices.ServiceModel.DataContracts;
using DevExpress.DocumentServices.ServiceModel.DataContracts.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Diagnostics;
using DevExpress.XtraReports.Parameters;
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
        readonly ConcurrentDictionary<string, XtraReport> prints = new ConcurrentDictionary<string, XtraReport>();
        readonly ConcurrentDictionary<string, ExportMediator> exports = new ConcurrentDictionary<string, ExportMediator>();

        /// <summary>One export's document, as the exporter wrote it.</summary>
        sealed class ExportMediator : IExportMediator
        {
            public MemoryStream Content { get; } = new MemoryStream();
            Stream IExportMediator.Content => Content;
        }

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
        static T Find<T>(ConcurrentDictionary<string, T> items, string id, string what) =>
            items.TryGetValue(id ?? "", out T item) ? item : throw new InvalidOperationException("The " + what + " is not found.");
        XtraReport GetDocument(DocumentId documentId) => Find(documents, documentId?.Value, "document");
        static string NewId() => Guid.NewGuid().ToString("N");

        /// <summary>The given values (by parameter name) go into the report's parameters.</summary>
        static void SetParameters(XtraReport report, ReportParameter[] values)
        {
            foreach (ReportParameter value in values ?? new ReportParameter[0])
                report.Parameters[value.Path].Value = value.Value;
        }

        /// <summary>Builds the document with the registered document builder (the report's errors go to an error container it holds) and keeps it.</summary>
        public DocumentId StartBuild(InstanceIdentity identity, ReportBuildArgs buildArgs)
        {
            XtraReport report = GetReport(identity);
            SetParameters(report, buildArgs?.Parameters);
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

        /// <summary>The texts printed on the page, a line each.</summary>
        public string GetPage(DocumentId documentId, int pageIndex, PageCompatibility compatibility)
        {
            PageList pages = GetDocument(documentId).Pages;
            if (pageIndex < 0 || pageIndex >= pages.Count)
                throw new ArgumentOutOfRangeException(nameof(pageIndex), pageIndex, "The document has " + pages.Count + " page(s).");
            return string.Join("\n", pages[pageIndex].Texts);
        }
        /// <summary>The texts of the asked pages (UTF-8), the pages parted by a form feed.</summary>
        public byte[] GetPages(DocumentId documentId, int[] pageIndexes, PageCompatibility compatibility) =>
            Encoding.UTF8.GetBytes(string.Join("\f", (pageIndexes ?? new int[0]).Select(i => GetPage(documentId, i, compatibility))));
        public DocumentData GetDocumentData(DocumentId documentId)
        {
            return new DocumentData { DocumentName = GetDocument(documentId).PrintingSystem.Document.Name };
        }
        public void ClearDocument(DocumentId documentId) => documents.TryRemove(documentId?.Value ?? "", out _);

        public PrintId StartPrint(DocumentId documentId, PageCompatibility compatibility)
        {
            var id = new PrintId { Value = NewId() };
            prints[id.Value] = GetDocument(documentId);
            return id;
        }
        public void StopPrint(PrintId printId) => prints.TryRemove(printId?.Value ?? "", out _);
        public PrintStatus GetPrintStatus(PrintId printId)
        {
            Find(prints, printId?.Value, "print job");
            return new PrintStatus { Status = TaskStatus.Complete };
        }
        /// <summary>The document as the renderer prints it.</summary>
        public Stream GetPrintDocument(PrintId printId)
        {
            var stream = new MemoryStream();
            Find(prints, printId?.Value, "print job").PrintingSystem.WriteText(stream);
            stream.Position = 0;
            return stream;
        }

        /// <summary>Exports the document with the registered document exporter (the plain one when none is).</summary>
        public ExportId StartExport(DocumentId documentId, DocumentExportArgs exportArgs)
        {
            XtraReport report = GetDocument(documentId);
            var export = new ExportMediator();
            IDocumentExporter exporter = DefaultContainer.Current.Resolve<IDocumentExporter>() ?? new DocumentExporter(null, null, null);
            exporter.Export(report.PrintingSystem, export, new DocumentExportConfiguration { Format = exportArgs?.Format });
            var id = new ExportId { Value = NewId() };
            exports[id.Value] = export;
            return id;
        }
        public ExportStatus GetExportStatus(ExportId exportId)
        {
            Find(exports, exportId?.Value, "export");
            return new ExportStatus { Status = TaskStatus.Complete };
        }
        /// <summary>The document as it was exported.</summary>
        public Stream GetExportedDocument(ExportId exportId) => new MemoryStream(Find(exports, exportId?.Value, "export").Content.ToArray());

        /// <summary>The report's parameters with their values (a layout's values included).</summary>
        public ReportParameterContainer GetReportParameters(InstanceIdentity identity)
        {
            XtraReport report = GetReport(identity);
            return new ReportParameterContainer { Parameters = report.Parameters.Select(p => new ReportParameter { Path = p.Name, Value = p.Value }).ToArray() };
        }
        /// <summary>The values each asked parameter (all when none is named) may take: its static list, or the value member of its data source's rows.</summary>
        public ParameterLookUpValues[] GetLookUpValues(InstanceIdentity identity, ReportParameter[] parameterValues, string[] requiredParameterPaths)
        {
            XtraReport report = GetReport(identity);
            SetParameters(report, parameterValues);
            var result = new List<ParameterLookUpValues>();
            foreach (Parameter parameter in report.Parameters)
            {
                if (requiredParameterPaths != null && !requiredParameterPaths.Contains(parameter.Name))
                    continue;
                if (parameter.ValueSourceSettings is StaticListLookUpSettings staticList)
                    result.Add(new ParameterLookUpValues { Path = parameter.Name, Values = staticList.LookUpValues.Select(v => v.Value).ToArray() });
                else if (parameter.ValueSourceSettings is DynamicListLookUpSettings dynamicList)
                    result.Add(new ParameterLookUpValues { Path = parameter.Name, Values = (ListBindingHelper.GetList(dynamicList.DataSource, dynamicList.DataMember) as IEnumerable ?? new object[0]).Cast<object>()
                        .Select(row => TypeDescriptor.GetProperties(row)[dynamicList.ValueMember]?.GetValue(row)).ToArray() });
            }
            return result.ToArray();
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
