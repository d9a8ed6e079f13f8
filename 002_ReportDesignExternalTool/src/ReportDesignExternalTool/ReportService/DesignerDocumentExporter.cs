/*
 * Exports a printing system's document for the designer while forwarding export diagnostics to the
 * designer client. ExportCore sets up design services and export call context, clears the client's
 * export error list, and listens to the printing system's IErrorContainer. It then runs the base
 * export. A finally block detaches the handler, finalizes the design services and resets the
 * "DXperience.Reporting" call-context slot to 0, whether or not the export succeeds. Every added
 * error is reduced to the plain ErrorDataInfo contract before it is sent.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.XtraReports.Design.VSCore;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using DevExpress.XtraReports.Diagnostics;
using DevExpress.XtraReports.Service.Native.Services;
using DevExpress.XtraReports.Service.Native.Services.Factories;
using DevExpress.XtraReports.Service.Native.Services.Transient;
using ReportDesignExternalTool.Extensions;

namespace ReportDesignExternalTool.ReportService {
    internal class DesignerDocumentExporter : global::DevExpress.XtraReports.Service.Native.Services.Transient.DocumentExporter {
        readonly IDesignerClient client;
        private readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public DesignerDocumentExporter(IDesignerClient client, IDocumentMediatorFactory documentMediatorFactory,
            IExportFactory exportFactory, IExtensionsFactory extensionsFactory) : base(documentMediatorFactory,
            exportFactory, extensionsFactory) {
            this.client = client;
        }

        protected override void ExportCore(PrintingSystemBase printingSystem, IExportMediator exportMediator,
            DocumentExportConfiguration configuration) {
            XRCallContextHelper.InitializeDesignServices(printingSystem, this);
            XRCallContextHelper.InitializeReportExport(printingSystem, printingSystem);
            ClearExportErrors();
            IErrorContainer errorContainer = printingSystem.GetService<IErrorContainer>();
            errorContainer.DataChanged += OnErrorDataChanged;
            // The try/finally keeps the handler from remaining attached to the printing system
            // when the base export throws.
            try {
                base.ExportCore(printingSystem, exportMediator, configuration);
            } finally {
                errorContainer.DataChanged -= OnErrorDataChanged;
                XRCallContextHelper.FinalizeDesignServices(printingSystem, this);
                CallContextHelper.SetData("DXperience.Reporting", 0);
            }
        }

        /// <summary>
        /// Only additions are forwarded, one client call per new item. Any other collection action
        /// throws InvalidOperationException.
        /// </summary>
        void OnErrorDataChanged(object sender, NotifyCollectionChangedEventArgs e) {
            switch(e.Action) {
                case NotifyCollectionChangedAction.Add:
                    List<global::DevExpress.XtraReports.Diagnostics.ErrorData> errors = e.NewItems.Cast<global::DevExpress.XtraReports.Diagnostics.ErrorData>().ToList();
                    errors.ForEach(AddExportError);
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Only export errors are cleared here; preview errors reported by the document builder
        /// stay as they are. The returned task is not awaited.
        /// </summary>
        void ClearExportErrors() {
            log.Info("ClearExportErrors");
            client.ClearExportErrorsAsync();
        }

        /// <summary>
        /// Errors of any subtype take this path, so control names and script positions are not
        /// included in export errors.
        /// </summary>
        void AddExportError(global::DevExpress.XtraReports.Diagnostics.ErrorData error) {
            System.Threading.Tasks.Task task;
            ErrorDataInfo errorInfo = error.ToErrorInfo();
            log.Info("OnAddExportError");
            task = client.AddExportErrorAsync(errorInfo);
        }
    }
}
