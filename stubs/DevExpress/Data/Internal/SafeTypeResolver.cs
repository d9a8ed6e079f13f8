// Stand-in for the DevExpress type DevExpress.Data.Internal.SafeTypeResolver: loads assemblies and finds the user's types by name.
using System;
using System.Linq;
using System.Reflection;

namespace DevExpress.Data.Internal
{
    public static class SafeTypeResolver
    {
        public static Assembly GetOrLoadAssemblyFrom(string path, bool throwOnError)
        {
            try { return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => !a.IsDynamic && string.Equals(a.Location, path, StringComparison.OrdinalIgnoreCase)) ?? Assembly.LoadFrom(path); }
            catch when (!throwOnError) { return null; }
        }
        public static Type GetKnownUserType(string typeName, bool throwOnError)
        {
            Type type = string.IsNullOrEmpty(typeName) ? null : Type.GetType(typeName) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null);
            if (type == null && throwOnError)
                throw new TypeLoadException("Type '" + typeName + "' is not found.");
            return type;
        }
    }
}
