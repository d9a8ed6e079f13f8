using DevExpress.XtraReports.Service.Native.Services;
using System;
namespace DevExpress.XtraReports.Design.Tool.ReportService {
    class DesignerOperationContextService : IOperationContextService {
        /// <summary>
        /// Fixed client version reported to the report service.
        /// </summary>
        public Version ClientVersion => new Version("23.2.4.0");
    }
}
