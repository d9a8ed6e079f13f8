// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Transient.DocumentExporter: exports one document in the asked format (the plain renderer's export of the printing system).
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Service.Native.Services.Factories;

namespace DevExpress.XtraReports.Service.Native.Services.Transient
{
    public class DocumentExporter : IDocumentExporter
    {
        /// <summary>The renderer's exports by format name (DocumentExportArgs.Format).</summary>
        static readonly Dictionary<string, Action<PrintingSystemBase, Stream>> exporters = new Dictionary<string, Action<PrintingSystemBase, Stream>>(StringComparer.OrdinalIgnoreCase)
        {
            ["pdf"] = (ps, s) => ps.ExportToPdf(s), ["xls"] = (ps, s) => ps.ExportToXls(s), ["xlsx"] = (ps, s) => ps.ExportToXlsx(s),
            ["rtf"] = (ps, s) => ps.ExportToRtf(s), ["docx"] = (ps, s) => ps.ExportToDocx(s), ["csv"] = (ps, s) => ps.ExportToCsv(s),
            ["txt"] = (ps, s) => ps.ExportToText(s), ["html"] = (ps, s) => ps.ExportToHtml(s), ["image"] = (ps, s) => ps.ExportToImage(s),
        };

        public DocumentExporter(IDocumentMediatorFactory documentMediatorFactory, IExportFactory exportFactory, IExtensionsFactory extensionsFactory) { }

        public void Export(PrintingSystemBase printingSystem, IExportMediator exportMediator, DocumentExportConfiguration configuration) =>
            ExportCore(printingSystem, exportMediator, configuration);
        protected virtual void ExportCore(PrintingSystemBase printingSystem, IExportMediator exportMediator, DocumentExportConfiguration configuration)
        {
            if (!exporters.TryGetValue(configuration.Format ?? "", out Action<PrintingSystemBase, Stream> export))
                throw new NotSupportedException("The export format '" + configuration.Format + "' is not supported.");
            export(printingSystem, exportMediator.Content);
        }
    }
}
