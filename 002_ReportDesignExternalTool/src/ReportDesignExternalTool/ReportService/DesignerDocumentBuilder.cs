/*
 * Builds report documents for the designer while forwarding build-time diagnostics to the designer
 * client. CreateDocument sets up design services and call context for the report, clears the
 * client's preview and export error lists, and subscribes to the report's AfterPrint event and to
 * its IErrorContainer. Only then does it run the base build. Each error added to the container
 * during the build is converted and sent to the client as a preview error. UnsubscribeReport
 * undoes the subscriptions and design services, either from AfterPrint or when the build throws.
 * SetDocumentData applies the report's page settings before the base passes the document on to the
 * mediator.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.XtraReports.Design.VSCore;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using DevExpress.XtraReports.Diagnostics;
using DevExpress.XtraReports.Service.Native.Services;
using DevExpress.XtraReports.Service.Native.Services.Factories;
using DevExpress.XtraReports.Service.Native.Services.Transient;
using DevExpress.XtraReports.UI;
using ReportDesignExternalTool.Extensions;

namespace ReportDesignExternalTool.ReportService {
    internal class DesignerDocumentBuilder : global::DevExpress.XtraReports.Service.Native.Services.Transient.DocumentBuilder {
        /// <summary>
        /// Receives the clear and add notifications for preview and export errors. The calls are
        /// started but their tasks are not awaited.
        /// </summary>
        readonly IDesignerClient client;
        private readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public DesignerDocumentBuilder(IDesignerClient client, IDocumentMediatorFactory documentMediatorFactory,
            IDocumentBuildFactory documentBuildFactory, IThreadFactoryService threadFactoryService,
            IPagesRequestProcessor pagesRequestProcessor, IExtensionsFactory extensionsFactory) : base(
            documentMediatorFactory, documentBuildFactory, threadFactoryService, pagesRequestProcessor,
            extensionsFactory) {
            this.client = client;
        }

        protected override void CreateDocument(XtraReport report) {
            log.Info("CreateDocument");
            try {
                XRCallContextHelper.InitializeDesignServices(report, this);
                XRCallContextHelper.InitializeReportGenerationAndExport(report, report);
                ClearPreviewErrors();
                report.AfterPrint += OnReportAfterPrint;
                // The handler is attached before base.CreateDocument so that errors raised while
                // the document is being generated reach the client.
                IErrorContainer errorContainer = report.GetService<IErrorContainer>();
                errorContainer.DataChanged += OnErrorDataChanged;
                base.CreateDocument(report);
            } catch(Exception e) {
                log.Warn($"CreateDocument: Exception: '{e.Message}'");
                UnsubscribeReport(report);
                throw;
            }
        }

        /// <summary>
        /// Only additions are supported. Each new item is forwarded separately, so an event
        /// carrying two errors produces two client calls. Any other action, such as Remove or
        /// Reset, throws InvalidOperationException back to whoever changed the container.
        /// </summary>
        void OnErrorDataChanged(object sender, NotifyCollectionChangedEventArgs e) {
            switch(e.Action) {
                case NotifyCollectionChangedAction.Add:
                    List<global::DevExpress.XtraReports.Diagnostics.ErrorData> errors = e.NewItems.Cast<global::DevExpress.XtraReports.Diagnostics.ErrorData>().ToList();
                    errors.ForEach(AddPreviewError);
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Export errors are cleared here too, so a new build starts with both error lists empty on
        /// the client side.
        /// </summary>
        void ClearPreviewErrors() {
            log.Info("ClearPreviewErrors");
            client.ClearPreviewErrorsAsync();

            log.Info("ClearExportErrors");
            client.ClearExportErrorsAsync();
        }

        /// <summary>
        /// ControlErrorData goes out with its control name. Every other error is treated as a
        /// script error and must carry IScriptData, or ToScriptErrorInfo throws.
        /// </summary>
        void AddPreviewError(global::DevExpress.XtraReports.Diagnostics.ErrorData error) {
            System.Threading.Tasks.Task task;
            if(error is ControlErrorData controlError) {
                ControlErrorDataInfo controlErrorInfo = controlError.ToControlErrorInfo();
                log.Info($"OnAddPreviewError: '{controlErrorInfo.ControlName}'");
                task = client.AddPreviewErrorAsync(controlErrorInfo);
            } else {
                ScriptErrorDataInfo scriptErrorDataInfo = error.ToScriptErrorInfo();
                log.Info($"OnAddPreviewError: scripts({scriptErrorDataInfo.Line}, {scriptErrorDataInfo.Column}'");
                task = client.AddPreviewErrorAsync(scriptErrorDataInfo);
            }
        }

        /// <summary>
        /// Page settings are applied to the report and sent to the mediator before the base call,
        /// so the mediator has the page data when the document data is set.
        /// </summary>
        protected override void SetDocumentData(XtraReport report, IDocumentMediator mediator) {
            report.ApplyPageSettings(report.PrintingSystem.PageSettings);
            mediator.SetPageData(report.PrintingSystem.PageSettings.Data);
            base.SetDocumentData(report, mediator);
        }

        /// <summary>
        /// Reverses the setup done in CreateDocument and also resets the "DXperience.Reporting"
        /// call-context slot to 0. It is reached both after printing and on a failed build.
        /// </summary>
        void UnsubscribeReport(XtraReport report) {
            IErrorContainer errorContainer = report.GetService<IErrorContainer>();
            errorContainer.DataChanged -= OnErrorDataChanged;
            report.AfterPrint -= OnReportAfterPrint;

            XRCallContextHelper.FinalizeDesignServices(report, this);
            CallContextHelper.SetData("DXperience.Reporting", 0);
        }

        /// <summary>
        /// The sender is expected to be the XtraReport that was subscribed in CreateDocument.
        /// </summary>
        void OnReportAfterPrint(object sender, EventArgs e) {
            log.Info("OnReportAfterPrint");
            XtraReport report = sender as XtraReport;
            UnsubscribeReport(report);
        }
    }
}
