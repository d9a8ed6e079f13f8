// Stand-in for the DevExpress type DevExpress.DataAccess.Native.RuntimeSolutionTypesProvider: the solution's types from a selector, grouped by assembly; the active project is the entry assembly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Entity.ProjectModel;

namespace DevExpress.DataAccess.Native
{
    public class RuntimeSolutionTypesProvider : ISolutionTypesProvider
    {
        readonly Func<IEnumerable<Type>> typesSelector;
        public RuntimeSolutionTypesProvider(Func<IEnumerable<Type>> typesSelector) { this.typesSelector = typesSelector; }
        protected virtual string GetActiveProjectAssemblyFullName() => Assembly.GetEntryAssembly()?.FullName;
        public IEnumerable<IDXAssemblyInfo> ActiveProjectTypes
        {
            get
            {
                string project = GetActiveProjectAssemblyFullName();
                return typesSelector().GroupBy(t => t.Assembly).Select(g => (IDXAssemblyInfo)new AssemblyInfo(g.Key, g.Key.FullName == project, g.ToList())).ToList();
            }
        }

        class AssemblyInfo : IDXAssemblyInfo
        {
            public AssemblyInfo(Assembly assembly, bool isProject, List<Type> types)
            {
                AssemblyFullName = assembly.FullName;
                Name = assembly.GetName().Name;
                IsProjectAssembly = isProject;
                TypesInfo = types.Select(t => (IDXTypeInfo)new TypeInfo(t)).ToList();
            }
            public string AssemblyFullName { get; }
            public bool IsProjectAssembly { get; }
            public bool IsSolutionAssembly => true;
            public string Name { get; }
            public IEnumerable<IDXTypeInfo> TypesInfo { get; }
        }

        class TypeInfo : IDXTypeInfo
        {
            readonly Type type;
            public TypeInfo(Type type) { this.type = type; }
            public Type ResolveType() => type;
            public string FullName => type.FullName;
            public bool IsSolutionType => true;
            public string NamespaceName => type.Namespace;
        }
    }
}
