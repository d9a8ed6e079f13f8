// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeInfoProviderBase: finds types by name in the loaded assemblies and tells DevExpress types apart.
using System;
using System.Linq;

namespace DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery
{
    public class TypeInfoProviderBase
    {
        public static bool IsDevExpressType(Type type) => type.FullName != null && type.FullName.StartsWith("DevExpress.");
        public virtual Type GetType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;
            return Type.GetType(typeName) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null);
        }
    }
}
