/*
 * Resolves named data connections for SQL, JSON and MongoDB sources, and plain connection strings,
 * by asking a remote designer client for the stored connection details and wrapping them in the
 * matching connection object. Every lookup goes through GetConnectionStringInfo, which resolves
 * IDesignerClient from the default service container and blocks on its async call, so the client
 * must be registered there before any method runs. An unknown name gives null rather than an
 * exception. Connection strings are logged only in masked, shortened form.
 */
using DevExpress.Data.Entity;
using DevExpress.DataAccess.Json;
using DevExpress.DataAccess.MongoDB;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.Json;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.XtraPrinting.Native.Extensions;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.XtraReports.Design.VSCore;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using DevExpress.XtraReports.Service.Native;
using DevExpress.XtraReports.Service.Native.ServiceContainer;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ReportDesignExternalTool.Services {
    internal class RemoteConnectionProviderService : IConnectionProviderService, IJsonDataConnectionProviderService, IConnectionStringsProvider, IMongoDBConnectionProviderService {
        readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public JsonDataConnection GetJsonDataConnection(string connectionName) {
            log.Info($"OnGetJsonDataConnection: connectionName=" + connectionName);
            // GetConnectionStringInfo logs "On" plus the calling member's name as well, so each
            // lookup writes two info lines.
            ConnectionStringInformation connectionStringInfo = GetConnectionStringInfo(connectionName);
            if(connectionStringInfo == null) {
                log.Warn("OnGetJsonDataConnection: connection not found.");
                return null;
            }

            log.Info($"OnGetJsonDataConnection: connectionString resolved: '" + GetConnectionStringForLog(connectionStringInfo.ConnectionString) + "'");
            string connectionString = connectionStringInfo.ConnectionString;
            // The stored string is parsed into a JSON source configuration rather than used as a
            // URI or file path directly.
            return new JsonDataConnection(JsonSourceConfigurationHelper.ParseJsonConnectionString(connectionString));
        }
        public SqlDataConnection LoadConnection(string connectionName) {
            log.Info("OnLoadSqlConnection: connectionName=" + connectionName);
            ConnectionStringInformation connectionStringInfo = GetConnectionStringInfo(connectionName);
            if(connectionStringInfo == null) {
                log.Warn("OnLoadSqlConnection: connection not found.");
                return null;
            }
            log.Info("OnLoadSqlConnection: connectionString resolved: '" + GetConnectionStringForLog(connectionStringInfo.ConnectionString) + "'");
            DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase parameters;
            // The provider name is carried over because AppConfigHelper uses it together with the
            // runtime string to build provider-specific parameters.
            var conInfo = new ConnectionStringInfo {
                RunTimeConnectionString = connectionStringInfo.ConnectionString,
                ProviderName = connectionStringInfo.ProviderName,
                Name = connectionName
            };
            // When parameters cannot be built from the string and provider, the caller gets null,
            // the same result as for an unknown name.
            if(AppConfigHelper.TryCreateSqlConnectionParameters(conInfo, out parameters)) {
                return new SqlDataConnection(connectionName, parameters);
            }
            return null;
        }
        /// <summary>
        /// Implemented explicitly because IConnectionProviderService also declares
        /// LoadConnection(string), and the two differ only in return type.
        /// </summary>
        MongoDBDataConnection IMongoDBConnectionProviderService.LoadConnection(string connectionName) {
            log.Info("OnLoadMongoDBDataConnection: connectionName=" + connectionName);
            ConnectionStringInformation connectionStringInfo = GetConnectionStringInfo(connectionName);
            if(connectionStringInfo == null) {
                log.Warn("OnLoadMongoDBDataConnection: connection not found.");
                return null;
            }
            log.Info($"OnLoadMongoDBDataConnection: connectionString resolved: '" + GetConnectionStringForLog(connectionStringInfo.ConnectionString) + "'");
            string connectionString = connectionStringInfo.ConnectionString;
            // The raw connection string is handed to MongoDBDataConnection unchanged; only the
            // logged copy is masked.
            return new MongoDBDataConnection(connectionString);
        }

        public IConnectionStringInfo[] GetConfigFileConnections() {
            log.Info("OnGetConfigFileConnections");
            IDesignerClient client = DefaultContainer.Current.Resolve<IDesignerClient>();
            // Await blocks the calling thread until the client answers; each entry is then copied,
            // with its connection string placed in RunTimeConnectionString.
            ConnectionStringInformation[] connections = client.GetConfigFileConnectionsAsync().Await();
            IConnectionStringInfo[] rv = connections.Select(x => new ConnectionStringInfo {
                Name = x.Name,
                ProviderName = x.ProviderName,
                RunTimeConnectionString = x.ConnectionString,
            }).ToArray();
            return rv;
        }
        public IConnectionStringInfo[] GetConnections() {
            // Both connection lists come from the same client call, so they always hold the same
            // entries.
            return GetConfigFileConnections();
        }
        public string GetConnectionString(string connectionStringName) {
            ConnectionStringInformation info = GetConnectionStringInfo(connectionStringName);
            // Returns null when the client knows no connection by that name.
            return info?.ConnectionString;
        }

        /// <summary>
        /// CallerMemberName supplies the caller's name, so a call from LoadConnection logs
        /// "OnLoadConnection" and the log shows which entry point asked.
        /// </summary>
        ConnectionStringInformation GetConnectionStringInfo(string connectionName, [CallerMemberName] string callerName = null) {
            log.Info("On" + callerName);
            IDesignerClient client = DefaultContainer.Current.Resolve<IDesignerClient>();
            return client.GetConnectionStringInfoAsync(connectionName).Await();
        }


        /// <summary>
        /// Implemented explicitly because the private helper has the same name and parameter list;
        /// it returns null for an unknown name instead of an empty info object.
        /// </summary>
        IConnectionStringInfo IConnectionStringsProvider.GetConnectionStringInfo(string connectionStringName) {
            ConnectionStringInformation info = GetConnectionStringInfo(connectionStringName);
            if(info == null)
                return null;
            return new ConnectionStringInfo {
                Name = info.Name,
                ProviderName = info.ProviderName,
                RunTimeConnectionString = info.ConnectionString
            };
        }
        /// <summary>
        /// Blank input logs as "NULL". Otherwise MongoDB credentials are masked first, then
        /// anything over 20 characters is cut, so a 35-character string logs as its first 20
        /// characters plus "...", 23 in all.
        /// </summary>
        string GetConnectionStringForLog(string connectionString) {
            if(string.IsNullOrWhiteSpace(connectionString)) {
                return "NULL";
            }
            connectionString = DataConnectionHelper.ObscureMongoDBConnectionString(connectionString);
            if(connectionString.Length > 20) {
                connectionString = connectionString.Substring(0, 20) + "...";
            }



            return connectionString;
        }
    }
}
