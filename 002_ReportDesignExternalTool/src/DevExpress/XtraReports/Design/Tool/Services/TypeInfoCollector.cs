/*
 * Builds the designer's list of type descriptions from the assemblies that TypesCollector reports
 * for a set of solution type names. Each assembly becomes one DesignerAssemblyInfo, shared by the
 * DesignerTypeInfo of each of its types. Each type entry carries reflection flags, highlight
 * attributes, a visibility verdict and whether it can serve as a report base class. Afterwards,
 * the types that the Entity Framework model reports as containers are marked as EF contexts.
 * TypesCollector is called twice with the same names: once for the assembly infos and once for the
 * solution types provider the EF model needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DataAccess.Native.EntityFramework;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.DataAccess.Wizard.Native;
using DevExpress.Entity.ProjectModel;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;
namespace DevExpress.XtraReports.Design.Tool.Services {
    public class TypeInfoCollector {
        private readonly TypesCollector typesCollector;
        readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public TypeInfoCollector(TypesCollector typesCollector) {
            this.typesCollector = typesCollector;
        }
        /// <summary>
        /// Failures after the assembly infos are gathered are logged and rethrown.
        /// CollectDXAssemblyInfos logs its own failures.
        /// </summary>
        public List<DesignerTypeInfo> Collect(string[] solutionTypeNames) {
            log.Info("On Collect");
            IEnumerable<IDXAssemblyInfo> assemblyInfos = typesCollector.CollectDXAssemblyInfos(solutionTypeNames);
            try {
                // This is a materialised list, so the IsEFContext flags set below land on the same
                // objects that are returned. A lazy sequence would create fresh instances on each
                // enumeration.
                var typeInfos = CollectTypeInfos(assemblyInfos);
                var solutionTypesProvider = typesCollector.GetSolutionTypesProvider(solutionTypeNames);
                var dataAcccessEFModel = new DataAccessEntityFrameworkModel(solutionTypesProvider);
                var containersInfo = dataAcccessEFModel.GetContainersInfo();
                foreach(var info in containersInfo) {
                    // Single throws when no type, or more than one type, matches both the full
                    // name and the assembly name. The catch below then logs the error and rethrows
                    // it to the caller.
                    var ti = typeInfos.Single(x => x.FullName == info.FullName && x.AssemblyInfo.AssemblyFullName == info.Assembly.AssemblyFullName);
                    ti.IsEFContext = true;
                }
                return typeInfos;
            }
            catch(Exception ex) {
                log.Error($"TypeInfoCollector.Collect: {ex}");
                throw;
            }
        }
        private List<DesignerTypeInfo> CollectTypeInfos(IEnumerable<IDXAssemblyInfo> assemblyInfos) {
            return assemblyInfos.SelectMany(CollectTypeInfos).ToList();
        }
        private IEnumerable<DesignerTypeInfo> CollectTypeInfos(IDXAssemblyInfo info) {
            // Version stays null when no loaded assembly has this full name. SingleOrDefault
            // throws if two loaded assemblies share it.
            var asm = System.AppDomain.CurrentDomain.GetAssemblies().SingleOrDefault(x => x.FullName == info.AssemblyFullName);
            var assemblyInfo = new DesignerAssemblyInfo {
                AssemblyFullName = info.AssemblyFullName,
                IsProjectAssembly = info.IsProjectAssembly,
                IsSolutionAssembly = info.IsSolutionAssembly,
                IsHighlighted = IsHighlightedAssembly(info),
                Version = asm?.GetName().Version.ToString(),
                Name = info.Name
            };
            // Every type of the assembly points at the same DesignerAssemblyInfo instance.
            return info.TypesInfo.Select(x => CreateTypeInfo(x, assemblyInfo));
        }
        static DesignerTypeInfo CreateTypeInfo(IDXTypeInfo info, DesignerAssemblyInfo assemblyInfo) {
            var type = info.ResolveType();
            return new DesignerTypeInfo {
                AssemblyInfo = assemblyInfo,
                FullName = info.FullName,
                Name = type.Name,
                IsSolutionType = info.IsSolutionType,
                Namespace = info.NamespaceName,
                DeclaringTypeFullName = type.DeclaringType?.FullName,
                IsAbstract = type.IsAbstract,
                IsEnum = type.IsEnum,
                IsGenericTypeDefinition = type.IsGenericTypeDefinition,
                IsInterface = type.IsInterface,
                IsNested = type.IsNested,
                IsSealed = type.IsSealed,
                IsHighlighted = IsHighlightedType(type),
                IsVisible = IsVisibleType(type, assemblyInfo.IsProjectAssembly),
                IsXPObject = XPObjectFilterHelper.TypeFilter(info),
                IsXtraReportBaseClass = IsXtraReportBaseClass(type)
            };
        }
        /// <summary>
        /// The assembly is reached through its first type info, so at least one type is needed.
        /// Only the attribute read is inside the try, and a failure there counts as not
        /// highlighted.
        /// </summary>
        static bool IsHighlightedAssembly(IDXAssemblyInfo info) {
            var assembly = info.TypesInfo.First().ResolveType().Assembly;
            try {
                // Compares attribute constructors from attribute data instead of creating
                // attribute instances.
                return assembly.GetCustomAttributesData().Any(data => data.Constructor.DeclaringType == typeof(HighlightedAssemblyAttribute));
            }
            catch {
            }
            return false;
        }
        static bool IsHighlightedType(Type type) {
            // Interfaces are checked for HighlightedInterfaceAttribute and all other types for
            // HighlightedClassAttribute. Inherit is false, so only attributes declared on the type
            // itself count.
            return type.IsInterface ? IsHighlightedType<HighlightedInterfaceAttribute>(type) : IsHighlightedType<HighlightedClassAttribute>(type);
        }
        static bool IsHighlightedType<TAttibuteType>(Type type) {
            try {
                return type.GetCustomAttributes(typeof(TAttibuteType), false).Length != 0;
            }
            catch {
            }
            return false;
        }
        /// <summary>
        /// Example: a public class nested in an internal top-level class recurses to the internal
        /// class. In a project assembly, that class is not compiler-generated and not nested, so
        /// the result is true. In any other assembly, the result is false.
        /// </summary>
        static bool IsVisibleType(Type type, bool projectAssembly) {
            if(type.IsPublic)
                return true;
            if(type.IsNestedPublic)
                return IsVisibleType(type.DeclaringType, projectAssembly);
            if(!projectAssembly)
                return false;
            if(IsCompilerGenerated(type))
                return false;
            if(!type.IsNested)
                return true;
            // Private and protected nested types are never visible. Internal and
            // protected-internal nested types are visible when their declaring chain is.
            return (type.IsNestedAssembly || type.IsNestedFamORAssem) && IsVisibleType(type.DeclaringType, true);
        }
        static bool IsCompilerGenerated(Type type) {
            try {
                return type.GetCustomAttributes(typeof(CompilerGeneratedAttribute), false).Length != 0;
            }
            catch {
            }
            return false;
        }
        /// <summary>
        /// True for concrete, unsealed, closed types that derive from or are XtraReport, so open
        /// generics are excluded.
        /// </summary>
        static bool IsXtraReportBaseClass(Type type) {
            return typeof(XtraReport).IsAssignableFrom(type)
                && !type.IsAbstract
                && !type.IsSealed
                && !type.ContainsGenericParameters;
        }
    }
}
