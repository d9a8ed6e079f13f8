// Stand-in for the DevExpress type DevExpress.DataAccess.Native.EntityFramework.DataAccessEntityFrameworkModel: finds the Entity Framework contexts (types derived from DbContext or ObjectContext) among the solution's types.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Entity.ProjectModel;

namespace DevExpress.DataAccess.Native.EntityFramework
{
    public class DataAccessEntityFrameworkModel
    {
        readonly ISolutionTypesProvider provider;
        public DataAccessEntityFrameworkModel(ISolutionTypesProvider provider) { this.provider = provider; }
        public IEnumerable<EFContainerInfo> GetContainersInfo() =>
            provider.ActiveProjectTypes.SelectMany(a => a.TypesInfo.Where(t => IsContext(t.ResolveType())).Select(t => new EFContainerInfo { FullName = t.FullName, Assembly = a })).ToList();
        static bool IsContext(System.Type type)
        {
            for (System.Type t = type?.BaseType; t != null; t = t.BaseType)
                if (t.Name == "DbContext" || t.Name == "ObjectContext")
                    return true;
            return false;
        }
    }

    /// <summary>An Entity Framework context and its assembly.</summary>
    public class EFContainerInfo
    {
        public string FullName { get; set; }
        public IDXAssemblyInfo Assembly { get; set; }
    }
}
