// Stand-in for the DevExpress type DevExpress.Entity.ProjectModel.ISolutionTypesProvider: the types of the designed solution, by assembly.
using System.Collections.Generic;

namespace DevExpress.Entity.ProjectModel
{
    public interface ISolutionTypesProvider
    {
        IEnumerable<IDXAssemblyInfo> ActiveProjectTypes { get; }
    }
}
