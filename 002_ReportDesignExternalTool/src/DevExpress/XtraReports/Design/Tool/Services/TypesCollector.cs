/*
 * Turns a list of solution type names into the assemblies and types the designer should inspect.
 * Names are resolved to types through TypeInfoProvider. Their assemblies are joined with the root
 * assembly from IAssemblyProvider, without duplicates. An ExternalSolutionTypesProvider is built
 * over those assemblies, with a predicate keyed on the public key token of XtraReport's assembly.
 * CollectDXAssemblyInfos and CollectTypes both read the active project types from that provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DataAccess.Native.EntityFramework;
using DevExpress.Entity.ProjectModel;
using DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery;
using System.Reflection;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design.Tool.Services;
namespace DevExpress.XtraReports.Design.Tool.Services {
    public class TypesCollector {
        private readonly IAssemblyProvider assemblyProvider;
        private readonly TypeInfoProvider typeInfoProvider;
        readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public TypesCollector(IAssemblyProvider assemblyProvider, TypeInfoProvider typeInfoProvider) {
            this.assemblyProvider = assemblyProvider;
            this.typeInfoProvider = typeInfoProvider;
        }
        public IEnumerable<Type> CollectTypes(string[] solutionTypeNames) {
            log.Info("On CollectTypes");
            return CollectDXAssemblyInfos(solutionTypeNames).SelectMany(x => x.TypesInfo).Select(x => x.ResolveType());
        }
        public IEnumerable<IDXAssemblyInfo> CollectDXAssemblyInfos(string[] solutionTypeNames) {
            log.Info("On CollectDXAssemblyInfos");
            try {
                // With no root assembly, an empty result is returned before any names are
                // resolved.
                if(assemblyProvider.RootAssembly == null)
                    return Enumerable.Empty<IDXAssemblyInfo>();
                var solutionTypesProvider = GetSolutionTypesProvider(solutionTypeNames);
                return solutionTypesProvider.ActiveProjectTypes;
            }
            catch(Exception ex) {
                log.Error($"CollectDXAssemblyInfos: {ex}");
                throw;
            }
        }
        public ISolutionTypesProvider GetSolutionTypesProvider(string[] solutionTypeNames) {
            log.Info("On GetSolutionTypesProvider");
            var externalTypes = ResolveTypes(solutionTypeNames);
            var startupAssembly = assemblyProvider.RootAssembly;
            // Distinct keeps each assembly once, even when several names come from it or it is
            // also the root assembly.
            var assemblies = externalTypes.Select(x => x.Assembly).Concat(new[] { startupAssembly }).Distinct();
            var filter = GetFilterPredicate();
            // The lambda defers reading types until the provider asks for them. The assembly set
            // is fixed, because ResolveTypes returns a finished list.
            return new ExternalSolutionTypesProvider(startupAssembly, () => assemblies.SelectMany(a => EntityServiceHelper.GetTypes(a, filter)));
        }
        /// <summary>
        /// Names that throw or resolve to null are skipped silently; the order of the resolved
        /// types follows the input.
        /// </summary>
        IEnumerable<Type> ResolveTypes(string[] typeNames) {
            var list = new List<Type>();
            foreach(var name in typeNames) {
                try {
                    var type = typeInfoProvider.GetType(name);
                    if(type != null) {
                        list.Add(type);
                    }
                }
                catch {
                }
            }
            return list;
        }
        public static Predicate<Type> GetFilterPredicate() {
            var key = typeof(XtraReport).Assembly.GetName().GetPublicKeyToken();
            return new Predicate<Type>(type => {
                var assemblyName = type.Assembly.GetName().FullName;
                var typeKey = type.Assembly.GetName().GetPublicKeyToken();
                // True for any type whose assembly token differs from the token of XtraReport's
                // assembly, so types from assemblies sharing that token give false.
                return !key.SequenceEqual(typeKey);
            });
        }
    }
}
