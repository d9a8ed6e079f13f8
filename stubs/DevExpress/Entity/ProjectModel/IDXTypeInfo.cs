// Stand-in for the DevExpress type DevExpress.Entity.ProjectModel.IDXTypeInfo: a type of the designed solution.
using System;

namespace DevExpress.Entity.ProjectModel
{
    public interface IDXTypeInfo
    {
        Type ResolveType();
        string FullName { get; }
        bool IsSolutionType { get; }
        string NamespaceName { get; }
    }
}
