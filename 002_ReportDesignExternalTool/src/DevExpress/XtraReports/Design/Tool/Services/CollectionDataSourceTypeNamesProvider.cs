/*
 * Lists object type names for a collection data source by passing XafReflectionHelper.GetTypeNames
 * the root assembly of the injected assembly provider, the caller's options string and a resolver
 * callback that turns each name into a Type.
 */
using DevExpress.Xpo;
using DevExpress.XtraReports.Design.Communication;
using DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery;
using DevExpress.XtraReports.Design.VSCore.Helpers;
using System;

namespace DevExpress.XtraReports.Design.Tool.Services {
    internal class CollectionDataSourceTypeNamesProvider : ICollectionDataSourceTypeNamesProvider {
        readonly IAssemblyProvider assemblyProvider;
        readonly TypedListProvider typedListProvider;

        public CollectionDataSourceTypeNamesProvider(IAssemblyProvider assemblyProvider, TypedListProvider typedListProvider) {
            this.assemblyProvider = assemblyProvider;
            this.typedListProvider = typedListProvider;
        }

        public string[] GetObjectTypeNames(string options) {
            return XafReflectionHelper.GetTypeNames(GetType, assemblyProvider.RootAssembly, options);
        }
        /// <summary>
        /// Passed as a method group, so every name lookup goes through
        /// TypedListProvider.ResolveType.
        /// </summary>
        Type GetType(string typeName) {
            return typedListProvider.ResolveType(typeName);
        }
    }
}
