// Stand-in for the DevExpress type DevExpress.Entity.ProjectModel.IDXAssemblyInfo: an assembly of the designed solution and its types.
using System.Collections.Generic;

namespace DevExpress.Entity.ProjectModel
{
    public interface IDXAssemblyInfo
    {
        string AssemblyFullName { get; }
        bool IsProjectAssembly { get; }
        bool IsSolutionAssembly { get; }
        string Name { get; }
        IEnumerable<IDXTypeInfo> TypesInfo { get; }
    }
}
