// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.XRCallContextHelper: attaches and detaches the design-time services of a report or printing system for the current call.
using System.Runtime.Remoting.Messaging;

namespace DevExpress.XtraReports.Service.Native.Services
{
    public static class XRCallContextHelper
    {
        public static void InitializeDesignServices(object target, object owner) => CallContext.LogicalSetData("DesignServices", owner);
        public static void InitializeReportGenerationAndExport(object report, object owner) => CallContext.LogicalSetData("ReportGeneration", owner);
        public static void InitializeReportExport(object printingSystem, object owner) => CallContext.LogicalSetData("ReportExport", owner);
        public static void FinalizeDesignServices(object target, object owner) => CallContext.FreeNamedDataSlot("DesignServices");
    }
}
