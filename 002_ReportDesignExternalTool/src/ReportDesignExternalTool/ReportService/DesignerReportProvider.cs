/*
 * Resolves a report by id for the report service. A null, empty or whitespace id gives null.
 * Otherwise the DevExpress default provider is tried first. A FileNotFoundException from it falls
 * through to the IReportFactory registered in the default container, and any other exception
 * propagates.
 */
using System.IO;
using System.Reflection;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.XtraReports.Service.Native.ServiceContainer;
using DevExpress.XtraReports.Service.Native.Services.Factories;
using DevExpress.XtraReports.Services;
using DevExpress.XtraReports.UI;
using IReportProvider = DevExpress.XtraReports.Services.IReportProvider;

namespace ReportDesignExternalTool.ReportService {
    public class DesignerReportProvider : IReportProvider {
        readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// One default provider is kept per instance and reused for every lookup.
        /// </summary>
        readonly DefaultReportProvider defaultprovider = new DefaultReportProvider();

        public XtraReport GetReport(string id, ReportProviderContext context) {
            log.Info($"GetReport: id = '{id}'");
            if(string.IsNullOrWhiteSpace(id)) {
                return null;
            }

            XtraReport result;
            try {
                result = defaultprovider.GetReport(id, context);
                log.Info("GetReport: resolved by DefaultReportProvider.");
                return result;
            } catch(FileNotFoundException ) {
                // XtraReports throws the FileNotFound exception so we can continue to use IReportFactory
            }

            log.Info("GetReport: try to resolve using IReportFactory.");
            // The factory is resolved on each call rather than cached, so it is resolved from
            // DefaultContainer.Current as that container stands at call time.
            var reportFactory = DefaultContainer.Current.Resolve<IReportFactory>();
            return reportFactory.Create(id);
        }
    }
}
