// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.SystemHelper: where the DevExpress offline packages are installed.
using System;
using System.IO;

namespace DevExpress.XtraReports.Design.VSCore
{
    public static class SystemHelper
    {
        public static string GetDevExpressOfflinePackagesDirectory() =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "DevExpress 23.2", "Components", "Offline Packages");
    }
}
