// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypedListProvider: typed lists of the designed project's types (the list operations are served by name; none is served here).
using System;
using DevExpress.XtraReports.Design.Tool.Services;

namespace DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery
{
    public class TypedListProvider
    {
        readonly TypeInfoProvider types;
        public TypedListProvider(IAssemblyProvider assemblyProvider, ILog log)
        {
            types = new TypeInfoProvider(assemblyProvider, log);
        }
        public Type ResolveType(string typeName) => types.GetType(typeName);
    }
}
