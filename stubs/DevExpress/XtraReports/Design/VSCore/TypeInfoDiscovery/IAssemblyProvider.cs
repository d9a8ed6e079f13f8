// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.IAssemblyProvider: the assemblies of the designed project.
using System.Reflection;

namespace DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery
{
    public interface IAssemblyProvider
    {
        Assembly RootAssembly { get; }
    }
}
