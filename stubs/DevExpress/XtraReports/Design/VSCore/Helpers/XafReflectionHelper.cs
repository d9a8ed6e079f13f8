// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.Helpers.XafReflectionHelper: names of the types a collection data source may list.
using System;
using System.Linq;
using System.Reflection;

namespace DevExpress.XtraReports.Design.VSCore.Helpers
{
    public static class XafReflectionHelper
    {
        public static string[] GetTypeNames(Func<string, Type> getType, Assembly rootAssembly, string options) =>
            rootAssembly == null ? new string[0] : rootAssembly.GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract).Select(t => t.FullName).ToArray();
    }
}
