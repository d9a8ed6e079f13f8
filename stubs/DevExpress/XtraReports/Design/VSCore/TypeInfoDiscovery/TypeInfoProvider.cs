// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeInfoProvider: type information of the designed project (the type-lookup operations are served by name; none is served here).
using System;
using DevExpress.XtraReports.Design.Tool.Services;

namespace DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery
{
    public class TypeInfoProvider : TypeInfoProviderBase
    {
        readonly IAssemblyProvider assemblyProvider;
        public TypeInfoProvider(IAssemblyProvider assemblyProvider, ILog log)
        {
            this.assemblyProvider = assemblyProvider;
        }
        public override Type GetType(string typeName) => assemblyProvider.RootAssembly?.GetType(typeName) ?? base.GetType(typeName);
    }
}
