/*
 * Adapts the DevExpress report service for the designer tool. It registers designer-specific
 * implementations in DefaultContainer and exposes layout-based wrappers over the base service
 * methods. It also resolves reports described by a ReportLayoutIdentity. The static constructor
 * registers the thread factory once per type. Each instance constructor registers the document
 * builder, exporter and mediator as transient, the report provider as a singleton, and the
 * serialization service. When the base needs a report, TryCustomProcessInstanceIdentity creates it
 * from the identity's type name through IReportFactory and loads the serialized layout bytes into
 * it. It then attaches connection and report-provider services to the report and to each of its
 * data components.
 */
using System;
using System.ComponentModel.Design;
using System.IO;
using System.Reflection;
using DevExpress.DataAccess.Json;
using DevExpress.DataAccess.MongoDB;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DocumentServices.ServiceModel.DataContracts;
using DevExpress.DocumentServices.ServiceModel.DataContracts.Native;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.XtraReports.Design.VSCore;
using DevExpress.XtraReports.Service;
using DevExpress.XtraReports.Service.Native.ServiceContainer;
using DevExpress.XtraReports.Service.Native.Services;
using DevExpress.XtraReports.Service.Native.Services.Factories;
using DevExpress.XtraReports.Service.Native.Services.Transient;
using DevExpress.XtraReports.Services;
using DevExpress.XtraReports.UI;

namespace ReportDesignExternalTool.ReportService {
    internal class DesignerReportService : global::DevExpress.XtraReports.Service.ReportService, IReportServiceEx {
        private readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Runs once, before the first instance is created, so the thread factory registration is
        /// in place before any builder needs it.
        /// </summary>
        static DesignerReportService() {
            DefaultContainer.Current.RegisterType<IThreadFactoryService, DesignerThreadFactoryService>();
        }

        /// <summary>
        /// Transient registration gives a new builder, exporter or mediator on each resolve. Each
        /// builder or exporter attaches and removes its own event handlers on the report or
        /// printing system it handles.
        /// </summary>
        public DesignerReportService() {
            DefaultContainer.Current.RegisterType<IDocumentBuilder, DesignerDocumentBuilder>(ContainerRegistrationKind.Transient);
            DefaultContainer.Current.RegisterType<IDocumentExporter, DesignerDocumentExporter>(ContainerRegistrationKind.Transient);

            DefaultContainer.Current.RegisterType<IDocumentMediator, DesignerDocumentMediator>(ContainerRegistrationKind.Transient);
            DefaultContainer.Current.RegisterType<IReportProvider, DesignerReportProvider>(ContainerRegistrationKind.Singleton);
            DefaultContainer.Current.RegisterType<ISerializationService, DesignerSerializationService>();
        }

        /// <summary>
        /// These methods pass a ReportLayoutIdentity or InstanceIdentity straight to the matching
        /// base method. Base processing then comes back through TryCustomProcessInstanceIdentity
        /// for the layout identity.
        /// </summary>
        public DocumentId StartBuildByReportLayout(ReportLayoutIdentity identity, ReportBuildArgs args) {
            return base.StartBuild(identity, args);
        }

        public ReportParameterContainer GetReportParametersByReportLayout(ReportLayoutIdentity identity) {
            return base.GetReportParameters(identity);
        }

        public ParameterLookUpValues[] GetLookUpValuesByReportLayout(ReportLayoutIdentity identity,
            ReportParameter[] parameterValues, string[] requiredParameterPaths) {
            return base.GetLookUpValues(identity, parameterValues, requiredParameterPaths);
        }

        public virtual DrillThroughDetailReportIdentityData GetDrillThroughDetailReportByReportLayout(InstanceIdentity identity, string data) {
            return base.GetDrillThroughDetailReport(identity, data);
        }

        /// <summary>
        /// The detail report is described by type name and layout bytes, so it is resolved through
        /// the same layout path as top-level reports.
        /// </summary>
        protected override InstanceIdentity CreateInstanceIdentity(DrillThroughDetailReportData detailReportData) {
            return new ReportLayoutIdentity() {TypeName = detailReportData.ReportTypeName, ReportLayout = detailReportData.ReportLayout};
        }

        /// <summary>
        /// Copies the whole exported stream into memory and returns it as a byte array. The source
        /// stream is disposed once copying finishes.
        /// </summary>
        public byte[] GetExportedDocumentAsBytes(ExportId exportId) {
            Stream documentStream = GetExportedDocument(exportId);
            using(documentStream) {
                using(var ms = new MemoryStream()) {
                    documentStream.CopyTo(ms);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// The identity is checked as a ReportLayoutIdentity by Guard.ArgumentMatchType. An empty
        /// type name returns false without creating a report. Any exception while resolving,
        /// loading or adding services also yields false, with result reset to null.
        /// </summary>
        protected override bool TryCustomProcessInstanceIdentity(InstanceIdentity identity, out XtraReport result) {
            result = null;
            ReportLayoutIdentity layoutIdentity = Guard.ArgumentMatchType<ReportLayoutIdentity>(identity, nameof(identity));
            if(string.IsNullOrEmpty(layoutIdentity.TypeName)) {
                return false;
            }

            try {
                result = ResolveReport(layoutIdentity);
                // With no layout bytes, the report is used exactly as the factory created it.
                if(layoutIdentity.ReportLayout != null) {
                    using(MemoryStream memoryStream = new MemoryStream(layoutIdentity.ReportLayout)) {
                        result.LoadLayoutInternal(memoryStream, false, () => {
                            return true;
                        });
                    }
                }

                // Services are added after the layout is loaded, so the data components found at
                // this point include those that come from the layout.
                AddServicesToReport(result);
                return true;
            } catch {
                result = null;
                return false;
            }
        }

        /// <summary>
        /// Never returns null. A null factory result gives a blank XtraReport at once, and a
        /// factory exception is logged and also ends in a blank XtraReport.
        /// </summary>
        XtraReport ResolveReport(ReportLayoutIdentity indentity) {
            var reportFactory = DefaultContainer.Current.Resolve<IReportFactory>();
            log.Info($"ResolveReport: Type Name - '{indentity.TypeName}'");
            try {
                return reportFactory.Create(indentity.TypeName) ?? new XtraReport();
            } catch(Exception e) {
                log.Warn($"{nameof(ResolveReport)}: Exception: {e}");
            }

            log.Info("ResolveReport: Fallback to the default XtraReport instance.");
            return new XtraReport();
        }

        /// <summary>
        /// The report itself gets each service through a plain add. Data components use
        /// add-or-replace, so the container's instance takes the place of any service of that type
        /// they already hold.
        /// </summary>
        void AddServicesToReport(XtraReport report) {
            this.AddServiceToReport<IConnectionProviderService>(report);
            this.AddServiceToReport<IJsonDataConnectionProviderService>(report);
            this.AddServiceToReport<IMongoDBConnectionProviderService>(report);
            this.AddServiceToReport<IReportProvider>(report);
            this.AddServiceToReport<global::DevExpress.Data.Entity.IConnectionStringsProvider>(report);

            foreach(var dataComponent in global::DevExpress.XtraReports.DataSourceManager.GetDataSources<global::DevExpress.DataAccess.DataComponentBase>(report, false)) {
                this.AddOrReplaceService<IConnectionProviderService>(dataComponent);
                this.AddOrReplaceService<IJsonDataConnectionProviderService>(dataComponent);
                this.AddOrReplaceService<IMongoDBConnectionProviderService>(dataComponent);
                this.AddOrReplaceService<IReportProvider>(dataComponent);
                this.AddOrReplaceService<global::DevExpress.Data.Entity.IConnectionStringsProvider>(dataComponent);
            }
        }

        /// <summary>
        /// A service that resolves to null is skipped, and the report is left without it.
        /// </summary>
        void AddServiceToReport<T>(IServiceContainer report) {
            T service = DefaultContainer.Current.Resolve<T>();
            if(service != null) {
                report.AddService(service);
            }
        }

        /// <summary>
        /// Any existing service of type T is removed before the add, so the container holds only
        /// the resolved instance for that type. When nothing resolves, the existing service is
        /// kept.
        /// </summary>
        void AddOrReplaceService<T>(IServiceContainer container) {
            T service = DefaultContainer.Current.Resolve<T>();
            if(service != null) {
                if(container.GetService(typeof(T)) != null) {
                    container.RemoveService<T>();
                }

                container.AddService(service);
            }
        }
    }
}
