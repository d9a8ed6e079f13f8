// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.ExternalDesignerToolHelper: where the tool writes its logs.
using System.IO;

namespace DevExpress.XtraReports.Design.VSCore
{
    public static class ExternalDesignerToolHelper
    {
        public static string GetLogRootDirectory() => Path.Combine(Path.GetTempPath(), "ReportDesignExternalTool");
    }
}
