/*
 * Answers the report and data source wizards' questions about user types and Entity Framework
 * sources. Type names are resolved through the typed list provider, and each public query that
 * needs a type throws when the name cannot be resolved. Results are converted into Remote* info
 * objects or XML bytes so they can travel back to the caller. EF requests build a fresh
 * EFDataConnection per call, open it, and close it in a finally block whether or not the query
 * succeeded.
 */
using DevExpress.Data.Internal;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Native;
using DevExpress.DataAccess.Native.ObjectBinding;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using DevExpress.XtraReports.Design.VSCore.WizardServices;
using DevExpress.Xpo;
using DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery;
using System.IO;
using System.Linq;
using System;
using System.Reflection;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Native;
using DevExpress.Entity.ProjectModel;
using System.Collections.Generic;
using DevExpress.Data.Entity;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.Service.Native;

namespace DevExpress.XtraReports.Design.Tool.Services {
    public class ReportWizardService : IDataSourceWizardService, IRemoteReportWizardService {
        static readonly ILog log = LogManager.GetLogger(typeof(ReportWizardService));
        readonly TypedListProvider typedListProvider;
        readonly TypeInfoCollector typeInfoCollector;
        public ReportWizardService(TypedListProvider typedListProvider, TypeInfoCollector typeInfoCollector) {
            this.typedListProvider = typedListProvider;
            this.typeInfoCollector = typeInfoCollector;
        }
        #region IObjectDataSourceWizardService
        /// <summary>
        /// Creates a schema instance of the type and reports whether the object data source helper
        /// finds at least one member on it.
        /// </summary>
        public bool TypeHasBindableMembers(string typeName) {
            Type type = GetType(typeName, true);
            object instance = ObjectDataSourceFillHelper.CreateInstanceForSchema(type);
            return ObjectDataSourceFillHelper.GetItemMembers(instance).Any();
        }
        /// <summary>
        /// Shares GetTypeMembers with GetTypeMethods and keeps only property members, converted to
        /// their remote form.
        /// </summary>
        public RemotePropertyInfo[] GetTypeProperties(string typeName) {
            var members = GetTypeMembers(typeName);
            return members.Where(x => x.MemberType == MemberTypes.Property)
                .Select(RemoteMemberInfoBase.ToRemoteMemberInfo)
                .Cast<RemotePropertyInfo>()
                .ToArray();
        }
        public RemoteMethodInfo[] GetTypeMethods(string typeName) {
            var members = GetTypeMembers(typeName);
            return members.Where(x => x.MemberType == MemberTypes.Method)
                .Select(RemoteMemberInfoBase.ToRemoteMemberInfo)
                .Cast<RemoteMethodInfo>()
                .ToArray();
        }
        /// <summary>
        /// Prefers the constructor flagged Highlighted; otherwise takes the first in GetTypeCtors
        /// order, which is one with the fewest parameters, and null when the type has no public
        /// constructors.
        /// </summary>
        public RemoteCtorInfo GetTypeDefaultCtor(string typeName) {
            var ctors = GetTypeCtors(typeName);
            return ctors.FirstOrDefault(x => x.Highlighted) ?? ctors.FirstOrDefault();
        }

        public RemoteCtorInfo[] GetTypeCtors(string typeName) {
            Type type = GetType(typeName, true);
            // Public constructors are sorted by parameter count ascending; OrderBy is stable, so
            // ties keep reflection order.
            var ctors = type.GetConstructors().OrderBy(i => i.GetParameters().Length);
            return ctors.Select(RemoteCtorInfo.ToRemoteCtorInfo).ToArray();
        }

        ObjectMember[] GetTypeMembers(string typeName) {
            Type type = GetType(typeName, true);
            object instance = ObjectDataSourceFillHelper.CreateInstanceForSchema(type);
            return ObjectDataSourceFillHelper.GetItemMembers(instance).ToArray();
        }

        /// <summary>
        /// Returns the IsConnected state right after Open; exceptions from Open propagate after the
        /// connection is closed.
        /// </summary>
        public bool OpenEFConnection(EFConnectionParametersInfo parametersInfo) {
            var connection = CreateEFConnection(parametersInfo);
            try {
                connection.Open();
                return connection.IsConnected;
            }
            finally {
                connection.Close();
            }
        }

        /// <summary>
        /// Opens a connection, saves its database schema as XML into memory and returns the bytes;
        /// the connection is closed even if loading fails.
        /// </summary>
        public byte[] GetEFDBSChema(EFConnectionParametersInfo parametersInfo) {
            var connection = CreateEFConnection(parametersInfo);
            try {
                connection.Open();
                var dbSchema = connection.GetDBSchema();
                using var memoryStream = new MemoryStream();
                dbSchema.SaveToXml(memoryStream);
                return memoryStream.ToArray();
            }
            finally {
                connection.Close();
            }
        }

        /// <summary>
        /// Keeps public instance methods declared on the type itself, skipping special-name methods
        /// such as property accessors, whose return type implements non-generic IEnumerable; for
        /// example a method returning List&lt;Customer&gt; is kept and a void or int method is
        /// dropped.
        /// </summary>
        public RemoteMethodInfo[] GetEFStoredProcedures(string typeName) {
            var type = GetType(typeName, true);
            var methods = type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);
            return methods.Where(m => !m.IsSpecialName && m.ReturnType.GetInterfaces().Any(i => i == typeof(System.Collections.IEnumerable))).Select(RemoteMethodInfo.ToRemoteMethodInfo).ToArray();
        }

        /// <summary>
        /// Same steps as GetEFDBSChema: open, save the schema XML to a memory stream, return its
        /// bytes, close in finally.
        /// </summary>
        public byte[] GetEFDBSchema(EFConnectionParametersInfo parametersInfo) {
            EFDataConnection connection = CreateEFConnection(parametersInfo);
            try {
                connection.Open();
                DBSchema dbSchema = connection.GetDBSchema();
                using MemoryStream memoryStream = new MemoryStream();
                dbSchema.SaveToXml(memoryStream);
                return memoryStream.ToArray();
            }
            finally {
                connection.Close();
            }
        }

        public DesignerTypeInfo[] GetTypeInfos(string[] solutionTypes) {
            return typeInfoCollector.Collect(solutionTypes).ToArray();
        }
        public DesignerTypeInfo[] GetReportTypeInfos(string[] solutionTypes) {
            // Collects the same type infos as GetTypeInfos and keeps only those marked as
            // XtraReport base classes.
            return typeInfoCollector.Collect(solutionTypes).Where(x => x.IsXtraReportBaseClass).ToArray();
        }

        #endregion

        #region IDataSourceWizardService
        Type GetType(string typeName) => GetType(typeName, false);
        /// <summary>
        /// A null resolution is logged as a warning; with throwOnError a general Exception naming
        /// the type is thrown, otherwise null is returned.
        /// </summary>
        Type GetType(string typeName, bool throwOnError) {
            Type type = typedListProvider.ResolveType(typeName);
            if(type == null) {
                log.Warn("DataSourceWizardService: GetType('" + typeName + "') return NULL");
                if(throwOnError) throw new Exception("Could not resolve type '" + typeName + "'.");
            }
            return type;
        }
        static EFDataConnection CreateEFConnection(EFConnectionParametersInfo parametersInfo) {
            EFConnectionParameters efConnectionParameters = new EFConnectionParameters {
                ConnectionString = parametersInfo.ConnectionString,
                ConnectionStringName = parametersInfo.ConnectionStringName,
                CustomAssemblyPath = parametersInfo.CustomAssemblyPath,
                CustomContextName = parametersInfo.CustomContextName,
                Source = SafeTypeResolver.GetKnownUserType(parametersInfo.SourceTypeName, false)
            };
            // GetTypes runs once here and the resulting array is captured by the selector, so the
            // solution types come from the source type's assembly; without a resolved source type
            // the list is empty.
            var assemblyTypes = efConnectionParameters.Source?.Assembly?.GetTypes() ?? Enumerable.Empty<Type>();
            var solutionTypesProvider = new RuntimeSolutionTypesProvider(() => assemblyTypes);
            // The connection strings provider is taken from the default service container at call
            // time.
            var connectionStringsProvider = Service.Native.ServiceContainer.DefaultContainer.Current.GetService<IConnectionStringsProvider>();
            return new EFDataConnection("connection", efConnectionParameters) {
                SolutionTypesProvider = solutionTypesProvider,
                ConnectionStringsProvider = connectionStringsProvider
            };
        }


        #endregion
    }
}
