/*
 * Answers a remote report designer's requests by passing each one on to a backing service chosen
 * per request: report building and export, database and MongoDB connections, type discovery, typed
 * lists, the report wizard, custom functions and custom controls. Each public member calls
 * ExecuteMethod with its own name, found by CallerMemberName. ExecuteMethod looks up a same-named
 * public method on the service's runtime type, invokes it with a hand-built argument array, logs
 * the call and wraps any failure as a JSON-message exception. Services are created on first use
 * and then reused for the life of this object, and several of them share one DepsAssemblyProvider.
 * VSReportDesigner is handed to constructors at creation time, so it must be set before the first
 * type or custom-control request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ReportDesignExternalTool.ReportService;
using ReportDesignExternalTool.Services;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Sql;
using DevExpress.Data.Filtering;
using DevExpress.DocumentServices.ServiceModel.DataContracts;
using DevExpress.DocumentServices.ServiceModel.DataContracts.Native;
using DevExpress.XtraReports.Design.Communication;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.XtraReports.Design.VSCore;
using DevExpress.XtraReports.Design.VSCore.CustomControl;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery;
using DevExpress.XtraReports.Design.VSCore.WizardServices;
using DevExpress.XtraReports.Design.VSCore.WizardServices.RemoteConnection;
using DevExpress.XtraReports.Service.Native;
using DevExpress.XtraReports.Service.Native.Services.Factories;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using Newtonsoft.Json;
using ILog = DevExpress.XtraReports.Design.Tool.Services.ILog;
using LogManager = DevExpress.XtraReports.Design.Tool.Services.LogManager;
using Query = DevExpress.Xpo.DB.Helpers.Query;
using ReflectionTypeLoadExceptionWrapper = DevExpress.XtraReports.Service.Native.Services.Factories.ExtensionsFactory.ReflectionTypeLoadExceptionWrapper;
using Task = System.Threading.Tasks.Task;

namespace ReportDesignExternalTool.Communication {
    class DesignerServerImplementation : IDesignerServer {
        static readonly ILog log = LogManager.GetLogger(typeof(DesignerServerImplementation));
        /// <summary>
        /// Names of the nine members whose arguments and results must not be written to the log.
        /// The entries are wrapper names taken with nameof, and these are the same names
        /// ExecuteMethod receives, so LogParameters and LogResult can match them exactly. Failures
        /// in these calls still reach log.Error in full. Adding a new credential-bearing wrapper
        /// needs its name added here.
        /// </summary>
        static readonly HashSet<string> sensitiveMethods = new HashSet<string> {
            nameof(GetDatabases), nameof(CreateConnection), nameof(CreateConnectionByParameters),
            nameof(GetConnectionString), nameof(SetConnectionString), nameof(MongoDBGetConnectionString),
            nameof(ValidateMongoDBConnectionString), nameof(CreateMongoDBClient), nameof(CreateMongoDBClientByParameters)
        };
        /// <summary>
        /// Backing fields for the lazily built services below. Each stays null until its property
        /// is first read, and after that the same instance serves every later call.
        /// </summary>
        DesignerReportService reportService;
        DepsAssemblyProvider assemblyProvider;
        TypeInfoProvider typeInfoProvider;
        TypedListProvider typedListProvider;
        TypesCollector typesCollector;
        TypeInfoCollector typeInfoCollector;
        ReportWizardService reportWizardService;
        ICollectionDataSourceTypeNamesProvider collectionDataSourceTypeNamesProvider;
        RemoteDbConnectionsService dbConnectionsService;
        RemoteMongoDBService mongoDbService;
        IRemoteCustomFunctionService customFunctionService;
        ICustomControlService customControlService;

        /// <summary>
        /// Passes an empty argument array, so the target LoadCustomFunctions must take no
        /// parameters; reflection fails with a parameter-count error otherwise.
        /// </summary>
        public Task<List<CustomFunctionInfo>> LoadCustomFunctions() => ExecuteMethod<List<CustomFunctionInfo>>(CustomFunctionService, new object[] {  });
        
        public Task<bool> CustomFunctionIsValidOperandType(Int32 functionHash, Int32 operandIndex, Int32 operandCount, String typeName) => ExecuteMethod<Boolean>(CustomFunctionService, new object[] { functionHash, operandIndex, operandCount, typeName });
        
        public Task<string> CustomFunctionGetResultType(Int32 functionHash, String[] operandTypeNames) => ExecuteMethod<String>(CustomFunctionService, new object[] { functionHash, operandTypeNames });
        
        public Task<string> CustomFunctionFormat(Int32 functionHash, String providerTypeName, String[] operands) => ExecuteMethod<String>(CustomFunctionService, new object[] { functionHash, providerTypeName, operands });
        
        public Task<byte[]> GetBrickImage(ControlStateInfo state, Int32 dpi) => ExecuteMethod<Byte[]>(CustomControlService, new object[] { state, dpi });
        
        public Task<int> GetSelectionRules(ControlStateInfo state) => ExecuteMethod<Int32>(CustomControlService, new object[] { state });
        
        public Task<byte[]> GetUpdatedState(ControlStateInfo state, String propertyPath, String value) => ExecuteMethod<Byte[]>(CustomControlService, new object[] { state, propertyPath, value });
        
        public Task<CustomControlToolboxInfo[]> GetCustomControlToolboxInfos() => ExecuteMethod<CustomControlToolboxInfo[]>(CustomControlService, new object[] {  });
        
        public Task<DesignerTypeInfo[]> GetReportTypeInfos(String[] solutionTypes) => ExecuteMethod<DesignerTypeInfo[]>(ReportWizardService, new object[] { solutionTypes });
        
        public Task<bool> CheckMongoDBDependency() => ExecuteMethod<Boolean>(MongoDBService, new object[] {  });
        
        public Task<string> MongoDBGetConnectionString(String xmlParameters, Boolean blackoutCredentials) => ExecuteMethod<String>(MongoDBService, new object[] { xmlParameters, blackoutCredentials });
        
        public Task<string> ValidateMongoDBConnectionString(String connectionString) => ExecuteMethod<String>(MongoDBService, new object[] { connectionString });
        
        public Task<int> CreateMongoDBClient(String connectionString) => ExecuteMethod<System.Int32>(MongoDBService, new object[] { connectionString });
        
        public Task<int> CreateMongoDBClientByParameters(String xmlParameters) => ExecuteMethod<System.Int32>(MongoDBService, new object[] { xmlParameters });
        
        /// <summary>
        /// The non-generic ExecuteMethod overload discards whatever the target returns and always
        /// yields a completed Task.
        /// </summary>
        public Task CloseMongoDBClient(Int32 connectionId) => ExecuteMethod(MongoDBService, new object[] { connectionId });
        
        public Task CheckMongoDBConnection(Int32 connectionId) => ExecuteMethod(MongoDBService, new object[] { connectionId });
        
        public Task<List<string>> MongoDBListDatabaseNames(Int32 connectionId) => ExecuteMethod<List<string>>(MongoDBService, new object[] { connectionId });
        
        public Task<int> CreateMongoDBDatabase(Int32 connectionId, String databaseName) => ExecuteMethod<Int32>(MongoDBService, new object[] { connectionId, databaseName });
        
        public Task<List<string>> MongoDBListCollectionNames(Int32 databaseID) => ExecuteMethod<List<string>>(MongoDBService, new object[] { databaseID });
        
        public Task<string> MongoDBDatabaseGetCollectionElementType(Int32 databaseId, String databaseName) => ExecuteMethod<string>(MongoDBService, new object[] { databaseId, databaseName });
        
        /// <summary>
        /// The client sends four values, but a default CancellationToken is inserted as the second
        /// argument. RemoteDbConnectionsService.SelectData is therefore invoked as (connectionId,
        /// token, query, columns, connectionOptions), and changing this order breaks the reflective
        /// call.
        /// </summary>
        public Task<ColumnarData> SelectData(Int32 connectionId, Query query, ColumnDescription[] columns, ConnectionOptions connectionOptions) => ExecuteMethod<ColumnarData>(DbConnectionsService, new object[] { connectionId, default(System.Threading.CancellationToken), query, columns, connectionOptions });
        
        /// <summary>
        /// Unlike SelectData, no token is inserted here, so the target's parameter list matches the
        /// client's four arguments one for one.
        /// </summary>
        public Task<ColumnDescription[]> SelectSchema(Int32 connectionId, Query query, String[] columns, ConnectionOptions connectionOptions) => ExecuteMethod<ColumnDescription[]>(DbConnectionsService, new object[] { connectionId, query, columns, connectionOptions });
        
        /// <summary>
        /// A default token goes in at the second position, as in SelectData. The params array
        /// arrives already collected as an OperandParameter[], so it is passed on as a single
        /// element, not spread out.
        /// </summary>
        public Task<ColumnarData> ExecuteStoredProcedure(Int32 connectionId, String sprocName, ConnectionOptions connectionOptions, params OperandParameter[] parameters) => ExecuteMethod<ColumnarData>(DbConnectionsService, new object[] { connectionId, default(System.Threading.CancellationToken), sprocName, connectionOptions, parameters });
        
        public Task<List<List<String>>> ColumnarDataLoaderReadColumn(int connectionId, Query query, ConnectionOptions connectionOptions, int columnCount) => ExecuteMethod<List<List<String>>>(DbConnectionsService, new object[] { connectionId, query, connectionOptions, columnCount });
        
        /// <summary>
        /// Listed in sensitiveMethods, so the connection string passed in and the returned
        /// connection id are not logged. Only the elapsed time and any exception are.
        /// </summary>
        public Task<int> CreateConnection(String providerKey, String connectionString, AutoCreateOption autoCreateOption) => ExecuteMethod<System.Int32>(DbConnectionsService, new object[] { providerKey, connectionString, autoCreateOption });
        
        public Task<int> CreateConnectionByParameters(String providerKey, Dictionary<String, String> parameters, AutoCreateOption autoCreateOption) => ExecuteMethod<System.Int32>(DbConnectionsService, new object[] { providerKey, parameters, autoCreateOption });
        
        public Task<string> GetConnectionString(Int32 connectionId) => ExecuteMethod<String>(DbConnectionsService, new object[] { connectionId });
        
        public Task SetConnectionString(Int32 connectionId, String connectionString) => ExecuteMethod(DbConnectionsService, new object[] { connectionId, connectionString });
        
        public Task<ConnectionState> GetConnectionState(Int32 connectionId) => ExecuteMethod<ConnectionState>(DbConnectionsService, new object[] { connectionId });
        
        public Task OpenConnection(Int32 connectionId) => ExecuteMethod(DbConnectionsService, new object[] { connectionId });
        
        public Task CloseConnection(Int32 connectionId) => ExecuteMethod(DbConnectionsService, new object[] { connectionId });
        
        public Task<string> DbConnectionGetDatabase(Int32 connectionId) => ExecuteMethod<String>(DbConnectionsService, new object[] { connectionId });
        
        /// <summary>
        /// Server credentials pass through unlogged because this name is listed in
        /// sensitiveMethods.
        /// </summary>
        public Task<string[]> GetDatabases(String providerKey, String server, Int32 port, String userId, String password, String[] additionalArgs) => ExecuteMethod<String[]>(DbConnectionsService, new object[] { providerKey, server, port, userId, password, additionalArgs });
        
        public Task<DBTable[]> GetTables(Int32 connectionId, String[] tableList) => ExecuteMethod<DBTable[]>(DbConnectionsService, new object[] { connectionId, tableList });
        
        public Task<DBTable[]> GetViews(Int32 connectionId, String[] viewList) => ExecuteMethod<DBTable[]>(DbConnectionsService, new object[] { connectionId, viewList });
        
        public Task<DBStoredProcedure[]> GetProcedures(Int32 connectionId, String[] procedureList) => ExecuteMethod<DBStoredProcedure[]>(DbConnectionsService, new object[] { connectionId, procedureList });
        
        public Task<DBTable[]> LoadColumns(Int32 connectionId, DBTable[] tables) => ExecuteMethod<DBTable[]>(DbConnectionsService, new object[] { connectionId, tables });
        
        public Task<DBSchema> GetSchema(Int32 connectionId, SchemaLoadingMode schemaLoadingMode) => ExecuteMethod<DBSchema>(DbConnectionsService, new object[] { connectionId, schemaLoadingMode });
        
        public Task<DBStoredProcedureResultSet> GetStoredProcedureTableSchema(Int32 connectionId, String procedureName, QueryParameter[] parameters, ConnectionOptions connectionOptions) => ExecuteMethod<DBStoredProcedureResultSet>(DbConnectionsService, new object[] { connectionId, procedureName, parameters, connectionOptions });
        
        public Task<string> OracleConnectionProviderGetCurrentUser(Int32 connectionId) => ExecuteMethod<String>(DbConnectionsService, new object[] { connectionId });
        
        public Task<bool> OracleConnectionProviderCheckSysUsers(Int32 connectionId) => ExecuteMethod<Boolean>(DbConnectionsService, new object[] { connectionId });
        
        public Task<bool> MySqlConnectionIsCaseSensitive(Int32 connectionId, ConnectionOptions connectionOptions) => ExecuteMethod<Boolean>(DbConnectionsService, new object[] { connectionId, connectionOptions });
        
        /// <summary>
        /// Set by the hosting side. AssemblyProvider and CustomControlService read it only when
        /// they are first built, so a value assigned afterwards never reaches those instances.
        /// </summary>
        public IDesignerClient VSReportDesigner { get; set; }

        /// <summary>
        /// Answers without touching any service, so a ping never triggers lazy creation or
        /// reflection.
        /// </summary>
        public Task<bool> PingAsync() => Task.FromResult(true);

        /// <summary>
        /// Creates the report service on first access. If the constructor throws, the field stays
        /// null, so the next access tries to build it again.
        /// </summary>
        DesignerReportService ReportService {
            get {
                if(reportService == null) {
                    reportService = InitializeReportService();
                }
                return reportService;
            }
        }
        /// <summary>
        /// Only a TargetInvocationException is converted to a remote exception here. Any other
        /// exception from the constructor escapes unchanged and unlogged.
        /// </summary>
        DesignerReportService InitializeReportService() {
            try {
                return new DesignerReportService();
            }
            catch (TargetInvocationException e) {
                log.Error($"Initialize Report Service. Exception: {e.InnerException}");
                throw GetRemoteException(e);
            }
        }

        /// <summary>
        /// LoadCustomFunctions is called directly, not through ExecuteMethod, so that custom
        /// functions are loaded before the layout is processed. Its result is discarded, and an
        /// exception from it is neither logged nor converted by GetRemoteException.
        /// </summary>
        public Task<ReportParameterContainer> GetReportParametersByReportLayout(ReportLayoutIdentity identity) {
            CustomFunctionService.LoadCustomFunctions();
            return ExecuteMethod<ReportParameterContainer>(ReportService, new object[] { identity });
        }

        /// <summary>
        /// Same custom-function load as GetReportParametersByReportLayout, done before the build
        /// starts.
        /// </summary>
        public Task<DocumentId> StartBuildByReportLayout(ReportLayoutIdentity identity, ReportBuildArgs buildArgs) {
            CustomFunctionService.LoadCustomFunctions();
            return ExecuteMethod<DocumentId>(ReportService, new object[] { identity, buildArgs });
        }

        public Task StopBuild(DocumentId documentId) => ExecuteMethod(ReportService, new object[] { documentId });

        public Task<BuildStatus> GetBuildStatus(DocumentId documentId) => ExecuteMethod<BuildStatus>(ReportService, new object[] { documentId });

        public Task<String> GetPage(DocumentId documentId, Int32 pageIndex, PageCompatibility compatibility) => ExecuteMethod<string>(ReportService, new object[] { documentId, pageIndex, compatibility });

        public Task<Byte[]> GetPages(DocumentId documentId, Int32[] pageIndexes, PageCompatibility compatibility) => ExecuteMethod<Byte[]>(ReportService, new object[] { documentId, pageIndexes, compatibility });

        public Task<DocumentData> GetDocumentData(DocumentId documentId) => ExecuteMethod<DocumentData>(ReportService, new object[] { documentId });

        public Task<PrintId> StartPrint(DocumentId documentId, PageCompatibility compatibility) => ExecuteMethod<PrintId>(ReportService, new object[] { documentId, compatibility });

        public Task StopPrint(PrintId printId) => ExecuteMethod(ReportService, new object[] { printId });

        public Task<PrintStatus> GetPrintStatus(PrintId printId) => ExecuteMethod<PrintStatus>(ReportService, new object[] { printId });

        /// <summary>
        /// The returned stream comes straight from the report service. This wrapper does not read
        /// it or dispose it.
        /// </summary>
        public Task<System.IO.Stream> GetPrintDocument(PrintId printId) => ExecuteMethod<System.IO.Stream>(ReportService, new object[] { printId });

        public Task<ParameterLookUpValues[]> GetLookUpValuesByReportLayout(ReportLayoutIdentity identity, ReportParameter[] parameterValues, String[] requiredParameterPaths) => ExecuteMethod<ParameterLookUpValues[]>(ReportService, new object[] { identity, parameterValues, requiredParameterPaths });

        public Task<DrillThroughDetailReportIdentityData> GetDrillThroughDetailReport(InstanceIdentity identity, string data) => ExecuteMethod<DrillThroughDetailReportIdentityData>(ReportService, new object[] { identity, data });

        public Task ClearDocument(DocumentId documentId) => ExecuteMethod(ReportService, new object[] { documentId });


        public Task<ExportId> StartExport(DocumentId documentId, DocumentExportArgs exportArgs) => ExecuteMethod<ExportId>(ReportService, new object[] { documentId, exportArgs });

        public Task<ExportStatus> GetExportStatus(ExportId exportId) => ExecuteMethod<ExportStatus>(ReportService, new object[] { exportId });

        public Task<System.IO.Stream> GetExportedDocument(ExportId exportId) => ExecuteMethod<System.IO.Stream>(ReportService, new object[] { exportId });

        public Task<byte[]> GetExportedDocumentAsBytes(ExportId exportId) => ExecuteMethod<Byte[]>(ReportService, new object[] { exportId });

        /// <summary>
        /// Root of the shared provider graph. TypeInfoProvider, TypedListProvider, TypesCollector
        /// and CollectionDataSourceTypeNamesProvider all receive this one instance, so the deps
        /// files loaded by SetProjectDepsJsonFilesAsync affect every one of them.
        /// </summary>
        DepsAssemblyProvider AssemblyProvider =>
            assemblyProvider ?? (assemblyProvider = new DepsAssemblyProvider(VSReportDesigner, log));

        TypeInfoProvider TypeInfoProvider =>
            typeInfoProvider ?? (typeInfoProvider = new TypeInfoProvider(AssemblyProvider, LogManager.GetLogger(typeof(TypeInfoProvider))));

        TypedListProvider TypedListProvider => 
            typedListProvider ?? (typedListProvider = new TypedListProvider(AssemblyProvider, log));

        /// <summary>
        /// Building TypesCollector also builds AssemblyProvider and TypeInfoProvider if they don't
        /// exist yet. Reading any property further down the chain creates its whole dependency
        /// chain on demand.
        /// </summary>
        TypesCollector TypesCollector =>
            typesCollector ?? (typesCollector = new TypesCollector(AssemblyProvider, TypeInfoProvider));

        TypeInfoCollector TypeInfoCollector =>
            typeInfoCollector ?? (typeInfoCollector = new TypeInfoCollector(TypesCollector));
        
        /// <summary>
        /// Creating the wizard service pulls in TypedListProvider, TypeInfoCollector,
        /// TypesCollector, TypeInfoProvider and AssemblyProvider, in that dependency order.
        /// </summary>
        ReportWizardService ReportWizardService =>
            reportWizardService ?? (reportWizardService = new ReportWizardService(TypedListProvider, TypeInfoCollector));
        
        ICollectionDataSourceTypeNamesProvider CollectionDataSourceTypeNamesProvider =>
            collectionDataSourceTypeNamesProvider ?? (collectionDataSourceTypeNamesProvider = new CollectionDataSourceTypeNamesProvider(AssemblyProvider, TypedListProvider));

        public Task<string[]> GetObjectTypeNames(string options) => ExecuteMethod<string[]>(CollectionDataSourceTypeNamesProvider, new object[] { options });
        
        /// <summary>
        /// These two services depend on nothing else here, so their creation never touches the
        /// assembly provider.
        /// </summary>
        RemoteDbConnectionsService DbConnectionsService => dbConnectionsService ?? (dbConnectionsService = new RemoteDbConnectionsService());
        RemoteMongoDBService MongoDBService => mongoDbService ?? (mongoDbService = new RemoteMongoDBService());

        /// <summary>
        /// Shares TypesCollector and TypeInfoProvider with the wizard and type services, so
        /// custom-function types resolve against the same loaded assemblies.
        /// </summary>
        IRemoteCustomFunctionService CustomFunctionService => customFunctionService ?? (customFunctionService = new RemoteCustomFunctionService(TypesCollector, TypeInfoProvider));
        /// <summary>
        /// Captures VSReportDesigner at creation. If this property is first read while
        /// VSReportDesigner is null, the service keeps null even after the property is set.
        /// </summary>
        ICustomControlService CustomControlService => customControlService ?? (customControlService = new RemoteCustomControlService(TypeInfoProvider, VSReportDesigner, TypesCollector));

        /// <summary>
        /// Awaits the assembly provider's initialization with the given deps.json paths and then
        /// logs how long it took. This is the only truly asynchronous member here; every
        /// ExecuteMethod call completes synchronously.
        /// </summary>
        public async Task SetProjectDepsJsonFilesAsync(List<string> projectDepsFilePaths) 
        {
            var sw = Stopwatch.StartNew();
            await AssemblyProvider.InitializeAsync(projectDepsFilePaths);
            LogElapsed(sw.Elapsed);
        }

        public Task SetDataDirectoryAsync(string dataDirectory) 
        {
            var sw = Stopwatch.StartNew();
            // Storing "DataDirectory" in the AppDomain data is how ADO.NET resolves a
            // |DataDirectory| placeholder in connection strings. Later database connections made
            // in this process see the new path.
            AppDomain.CurrentDomain.SetData("DataDirectory", dataDirectory);
            LogElapsed(sw.Elapsed, $"DataDirectory = '{dataDirectory}'. ");
            return Task.CompletedTask;
        }
        public Task SetBaseDirectoryAsync(string baseDirectory) 
        {
            var sw = Stopwatch.StartNew();
            // Stored as process-wide AppDomain data under "DXResourceDirectory". Every later
            // reader in this AppDomain sees the new value, not just this object.
            AppDomain.CurrentDomain.SetData("DXResourceDirectory", baseDirectory);
            LogElapsed(sw.Elapsed, $"BaseDirectory = '{baseDirectory}'. ");
            return Task.CompletedTask;
        }

        #region ExecuteMethod
        /// <summary>
        /// Runs synchronously and wraps the outcome in an already completed Task. Because the
        /// method isn't async, a failure is thrown straight out of the calling wrapper instead of
        /// being stored in the returned Task.
        /// </summary>
        Task<T> ExecuteMethod<T>(object obj, object[] parameters, [CallerMemberName]string methodName = null) {
            var sw = Stopwatch.StartNew();
            try {
                // GetMethod with only a name finds a public method on the runtime type. An
                // overloaded name makes it throw AmbiguousMatchException, and an absent name gives
                // null, so the Invoke below fails. Either way the catch block turns the error into
                // a remote exception.
                MethodInfo method = obj.GetType().GetMethod(methodName);
                // Invoke requires the array to match the target signature in count and order. A
                // value type is returned boxed, and an exception thrown inside the target arrives
                // wrapped in TargetInvocationException.
                var result = method.Invoke(obj, parameters);
                if(result != null) {
                    LogResult(result, methodName);
                    // The cast unboxes or converts by reference and needs an exact type match. A
                    // boxed Int32 cast to T = Int32 works, but a boxed Int64 with T = Int32 throws
                    // InvalidCastException, which the catch then wraps.
                    return Task.FromResult((T)result);
                }
                // A null result, which includes every void target, becomes default(T). For
                // example, T = Boolean yields false and T = Int32 yields 0, with no result logged.
                return Task.FromResult(default(T));
            }
            catch(Exception e) {
                // Logs the full exception before converting it. The log therefore keeps the
                // original type and stack, which the thrown remote exception carries only as text.
                log.Error($"ExecuteMethod<T>.{methodName}: Exception: {e}");
                throw GetRemoteException(e);
            } 
            finally {
                LogParameters(parameters, methodName);
                log.Info($"ExecuteMethod<T>_{obj.GetType().Name}.{methodName}. Elapsed = '{sw.Elapsed}'");
            }
        }
        Task ExecuteMethod(object obj, object[] parameters, [CallerMemberName]string methodName = null) {
            var sw = Stopwatch.StartNew();
            try {
                MethodInfo method = obj.GetType().GetMethod(methodName);
                // The target's return value is ignored, so it may be void or return anything.
                method.Invoke(obj, parameters);
                return Task.CompletedTask;
            }
            catch(Exception e) {
                log.Error($"ExecuteMethod.{methodName}: Exception: {e}");
                throw GetRemoteException(e);
            } 
            finally {
                LogParameters(parameters, methodName);
                log.Info($"ExecuteMethod_{obj.GetType().Name}.{methodName}. Elapsed = '{sw.Elapsed}'");
            }
        }
        /// <summary>
        /// Reduces an exception to its meaningful cause and puts that cause's description into the
        /// message of a new plain Exception for the client. For example, a
        /// TargetInvocationException wrapping a ReflectionTypeLoadException whose first loader
        /// exception is a FileNotFoundException becomes an Exception whose message is that
        /// FileNotFoundException serialized as ExceptionData.
        /// </summary>
        Exception GetRemoteException(Exception originalException) {
            // Peels off the single reflection layer added by MethodInfo.Invoke or by a constructor
            // called through reflection. Any other exception is kept as is.
            var inner = (originalException is TargetInvocationException) ? originalException.InnerException : originalException;
            // The wrapper's InnerException is cast to ReflectionTypeLoadException, so that it can
            // be unpacked by the check that follows.
            if(inner is ReflectionTypeLoadExceptionWrapper reflectionTypeLoadWrapper) {
                inner = (ReflectionTypeLoadException)reflectionTypeLoadWrapper.InnerException;
            }
            if(inner is ReflectionTypeLoadException reflectionTypeLoad) {
                // The first loader exception usually names the assembly that failed to load. If
                // that first entry is null, the ReflectionTypeLoadException itself is kept.
                inner = reflectionTypeLoad.LoaderExceptions.First() ?? reflectionTypeLoad;
            }
            string data;
            try {
                // If building or serializing ExceptionData throws, the catch falls back to the
                // exception's ToString text, so the client still gets a message.
                var exceptionData = new ExceptionData(inner);
                data = JsonConvert.SerializeObject(exceptionData);
            } catch {
                data = inner.ToString();
            }
            // Only the message crosses to the client. The original exception type, stack and inner
            // chain are not attached to the returned Exception.
            return new Exception(data);
        }
        /// <summary>
        /// Skips sensitive calls. Otherwise it joins every argument into one log line with no
        /// separator, and a null argument shows as empty quotes. For example, { 5, null } logs as
        /// parameters[0]='5'parameters[1]=''.
        /// </summary>
        void LogParameters(object[] parameters, string methodName) {
            if(methodName != null && sensitiveMethods.Contains(methodName))
                return;
            var parametersString = string.Empty;
            for(var i = 0; i < parameters.Length; i++) {
                parametersString += $"parameters[{i}]='{parameters[i]?.ToString()}'";
            }
            // An empty argument array produces an empty string, so nothing is logged for
            // parameterless calls.
            if(!string.IsNullOrWhiteSpace(parametersString))
                log.Info(parametersString);
        }
        /// <summary>
        /// Called only for non-null results. It writes the result's ToString, which for arrays and
        /// lists is usually just the type name.
        /// </summary>
        void LogResult(object obj, string methodName) {
            if(methodName != null && sensitiveMethods.Contains(methodName))
                return;
            log.Info($"Result='{obj}'");
        }

        /// <summary>
        /// CallerMemberName supplies the name of the Set...Async method that called it.
        /// additionalData is placed directly before the Elapsed text, so callers end it with ". "
        /// themselves.
        /// </summary>
        static void LogElapsed(TimeSpan elapsed, string additionalData = "", [CallerMemberName]string methodName = null) =>
            log.Info($"{methodName}: {additionalData}Elapsed = '{elapsed}'.");
        #endregion


        /// <summary>
        /// The typed-list factories return an int id. GetItemProperties and GetListName later take
        /// that id as typeListId to address the created list.
        /// </summary>
        public Task<int> CreateTypedList(ObjectOptions options) => ExecuteMethod<Int32>(TypedListProvider, new object[] { options });
        public Task<int> CreateEFTypedList(EFOptions options) => ExecuteMethod<Int32>(TypedListProvider, new object[] { options });
        public Task<int> CreateXPObjectTypedList(XPObjectOptions options) => ExecuteMethod<Int32>(TypedListProvider, new object[] { options });
        public Task<int> CreateCommonTypedList(String options) => ExecuteMethod<Int32>(TypedListProvider, new object[] { options });
        public Task<string> GetAssemblyQualifiedName(String typeName) => ExecuteMethod<String>(TypedListProvider, new object[] { typeName });
        public Task<string> GetShortTypeName(String typeName) => ExecuteMethod<String>(TypedListProvider, new object[] { typeName });
        /// <summary>
        /// propertyPath is passed through as an Int32 array, and TypedListProvider alone interprets
        /// it.
        /// </summary>
        public Task<RemotePropertyData[]> GetItemProperties(Int32 typeListId, Int32[] propertyPath) => ExecuteMethod<RemotePropertyData[]>(TypedListProvider, new object[] { typeListId, propertyPath });
        public Task<string> GetListName(Int32 typeListId, Int32[] propertyPath) => ExecuteMethod<String>(TypedListProvider, new object[] { typeListId, propertyPath });

        public Task<DesignerTypeInfo> GetTypedListTypeInfo(String typeName) => ExecuteMethod<DesignerTypeInfo>(TypedListProvider, new object[] { typeName });

        /// <summary>
        /// The TypeId returned here is the handle the following TypeInfoProvider calls take, so
        /// type details are fetched one query at a time by id.
        /// </summary>
        public Task<TypeId> GetTypeId(String typeName) => ExecuteMethod<DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeId>(TypeInfoProvider, new object[] { typeName });
        /// <summary>
        /// The trailing underscore keeps this name distinct from TypedListProvider's
        /// GetAssemblyQualifiedName. Reflection looks up a method spelled exactly
        /// GetAssemblyQualifiedName_ on TypeInfoProvider.
        /// </summary>
        public Task<String> GetAssemblyQualifiedName_(TypeId id) => ExecuteMethod<String>(TypeInfoProvider, new object[] { id });
        public Task<CoreType> GetCoreType(TypeId id) => ExecuteMethod<CoreType>(TypeInfoProvider, new object[] { id });
        public Task<TypeId> GetGenericTypeDefinition(TypeId id) => ExecuteMethod<DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeId>(TypeInfoProvider, new object[] { id });
        public Task<TypeId> GetBaseType(TypeId id) => ExecuteMethod<DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeId>(TypeInfoProvider, new object[] { id });
        public Task<TypeId[]> GetGenericArguments(TypeId id) => ExecuteMethod<DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeId[]>(TypeInfoProvider, new object[] { id });
        public Task<String> GetTypeName(TypeId id) => ExecuteMethod<String>(TypeInfoProvider, new object[] { id });
        public Task<TypeAttributes> GetTypeAttributes(TypeId id) => ExecuteMethod<TypeAttributes>(TypeInfoProvider, new object[] { id });
        /// <summary>
        /// Each tuple describes one constructor: its attributes, calling convention, and
        /// per-parameter type id, name, default value and attributes. The element type must match
        /// what TypeInfoProvider returns exactly, or the cast in ExecuteMethod fails.
        /// </summary>
        public Task<Tuple<MethodAttributes, CallingConventions, Tuple<TypeId, String, Object, ParameterAttributes>[]>[]> GetCtors(TypeId id) => ExecuteMethod<Tuple<MethodAttributes, CallingConventions, Tuple<TypeId, String, Object, ParameterAttributes>[]>[]>(TypeInfoProvider, new object[] { id });
        public Task<Tuple<String, MethodAttributes, TypeId, Tuple<TypeId, String, Object, ParameterAttributes>[]>[]> GetMethods(TypeId id) => ExecuteMethod<Tuple<string, MethodAttributes, DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeId, Tuple<DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeId, String, Object, ParameterAttributes>[]>[]>(TypeInfoProvider, new object[] { id });
        public Task<Tuple<String, System.Reflection.PropertyAttributes, TypeId, Int32, AttributeInfo[]>[]> GetProperties(TypeId id) => ExecuteMethod<Tuple<string, System.Reflection.PropertyAttributes, DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeId, Int32, AttributeInfo[]>[]>(TypeInfoProvider, new object[] { id });
        public Task<TypeId[]> GetInterfaces(TypeId id) => ExecuteMethod<DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeId[]>(TypeInfoProvider, new object[] { id });
        /// <summary>
        /// Returns the array's element type id and an integer; this method passes the
        /// TypeInfoProvider result on unchanged.
        /// </summary>
        public Task<Tuple<TypeId, Int32>> GetArrayTypeDefinition(TypeId arrayTypeId) => ExecuteMethod<Tuple<DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery.TypeId, int>>(TypeInfoProvider, new object[] { arrayTypeId });

        public Task<DesignerTypeInfo> GetTypeInfo(string typeName) => ExecuteMethod<DesignerTypeInfo>(TypeInfoProvider, new object[] { typeName });

        /// <summary>
        /// Goes through the non-generic overload, so anything TypeInfoProvider returns is
        /// discarded.
        /// </summary>
        public Task CollectDebugTypeInfo(string typeName, string logDir) => ExecuteMethod(TypeInfoProvider, new object[] { typeName, logDir });

        public Task<List<Tuple<int, string>>> GetEnumValues(TypeId id) => ExecuteMethod<List<Tuple<int, string>>>(TypeInfoProvider, new object[] { id });

        /// <summary>
        /// The wizard queries below go through ReportWizardService, which is built on
        /// TypedListProvider and TypeInfoCollector. The first call here therefore also creates the
        /// assembly provider graph.
        /// </summary>
        public Task<bool> TypeHasBindableMembers(String typeName) => ExecuteMethod<Boolean>(ReportWizardService, new object[] { typeName });

        public Task<RemotePropertyInfo[]> GetTypeProperties(String typeName) => ExecuteMethod<RemotePropertyInfo[]>(ReportWizardService, new object[] { typeName });
        
        public Task<RemoteMethodInfo[]> GetTypeMethods(String typeName) => ExecuteMethod<RemoteMethodInfo[]>(ReportWizardService, new object[] { typeName });
        
        public Task<RemoteCtorInfo> GetTypeDefaultCtor(String typeName) => ExecuteMethod<RemoteCtorInfo>(ReportWizardService, new object[] { typeName });
        
        public Task<RemoteCtorInfo[]> GetTypeCtors(String typeName) => ExecuteMethod<RemoteCtorInfo[]>(ReportWizardService, new object[] { typeName });
        
        public Task<RemoteMethodInfo[]> GetEFStoredProcedures(String typeName) => ExecuteMethod<RemoteMethodInfo[]>(ReportWizardService, new object[] { typeName });
        
        /// <summary>
        /// The EF schema comes back as a byte array from the wizard service and is passed to the
        /// client as is.
        /// </summary>
        public Task<byte[]> GetEFDBSchema(EFConnectionParametersInfo parametersInfo) => ExecuteMethod<Byte[]>(ReportWizardService, new object[] { parametersInfo });
        
        public Task<bool> OpenEFConnection(EFConnectionParametersInfo parametersInfo) => ExecuteMethod<Boolean>(ReportWizardService, new object[] { parametersInfo });
        
        public Task<DesignerTypeInfo[]> GetTypeInfos(string[] forcedTypeNames) => ExecuteMethod<DesignerTypeInfo[]>(ReportWizardService, new object[] { forcedTypeNames });
    }
}
