/*
 * Serves MongoDB operations to a remote caller by handing out integer ids instead of objects:
 * CreateMongoDBClient stores a client and returns its index, CreateMongoDBDatabase opens a
 * database on such a client and returns a separate index, and the list, check and schema methods
 * look the objects up again by id. Connection settings arriving as XML are first turned into a
 * connection string, optionally with credentials removed. After CloseMongoDBClient clears a client
 * and its databases, those ids resolve to null and methods needing the object throw
 * InvalidOperationException.
 */
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.MongoDB;
using DevExpress.DataAccess.Native.MongoDB;
using DevExpress.Utils;
using DevExpress.XtraReports.Design.VSCore.WizardServices.RemoteConnection;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;

namespace DevExpress.XtraReports.Design.Tool.Services {
    public class RemoteMongoDBService : IRemoteMongoDBService, IDisposable {
        readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The index in this list is the connection id; closed entries are set to null rather than
        /// removed, so existing ids keep pointing at the same slot.
        /// </summary>
        readonly List<IMongoDBClient> clients = new List<IMongoDBClient>();
        /// <summary>
        /// The index in this list is the database id, numbered independently of client ids and also
        /// nulled instead of removed on close.
        /// </summary>
        readonly List<IMongoDBDatabase> databases = new List<IMongoDBDatabase>();
        /// <summary>
        /// Maps a client id to the database ids created through it so CloseMongoDBClient can clear
        /// them; for example client 0 opening two databases gives entry 0 -&gt; [0, 1].
        /// </summary>
        readonly Dictionary<int, List<int>> databasesForClient = new Dictionary<int, List<int>>();
        readonly List<IDisposable> DisposableObjects = new List<IDisposable>();

        public RemoteMongoDBService() { }

        /// <summary>
        /// Disposes each registered object and swallows its exception so one failing Dispose does
        /// not stop the rest.
        /// </summary>
        public void Dispose() {
            foreach(var obj in DisposableObjects) {
                try {
                    obj.Dispose();
                }
                catch { }
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns null for an id outside the list, logging an error, and also for a closed slot;
        /// callers turn null into an exception.
        /// </summary>
        IMongoDBClient GetClient(int connectionId) {
            if(connectionId >= clients.Count || connectionId < 0) {
                log.Error($"GetClient: ConnectionId({connectionId}) is out of range (connections.Count = {clients.Count})");
                return null;
            }
            IMongoDBClient result = clients[connectionId];
            log.Info($"GetClient: connectionId={connectionId}, return '{result?.GetType().FullName ?? "NULL"}'");
            return result;
        }
        /// <summary>
        /// Same lookup rules as GetClient, applied to the database list.
        /// </summary>
        IMongoDBDatabase GetDatabaseObject(int databaseId) {
            if(databaseId >= databases.Count || databaseId < 0) {
                log.Error($"GetDatabaseObject: ConnectionId({databaseId}) is out of range (connectionProviders.Count = {databases.Count})");
                return null;
            }
            IMongoDBDatabase result = databases[databaseId];
            log.Info($"GetDatabaseObject: connectionId={databaseId}, return '{result?.GetType().FullName ?? "NULL"}'");
            return result;
        }
        #region IRemoteMongoDBService Members

        public bool CheckMongoDBDependency() {
            return MongoDBUrlBuilder.TryLoadDependency(true);
        }
        public string MongoDBGetConnectionString(string xmlParameters, bool blackoutCredentials) {
            // Whitespace-only input is reported as ArgumentNullException too.
            if(string.IsNullOrWhiteSpace(xmlParameters)) throw new ArgumentNullException(nameof(xmlParameters));
            MongoDBConnectionParametersBase parameters;

            XElement element = SafeXml.CreateXElement(xmlParameters);
            // An element with a ConnectionString attribute is read as custom connection-string
            // parameters; anything else is read as structured parameters.
            if(element.Attribute("ConnectionString") != null) {
                parameters = new MongoDBCustomConnectionParameters();
            }
            else {
                parameters = new MongoDBConnectionParameters();
            }

            parameters.LoadFromXml(element);

            // Custom parameters have their credentials cleared before the string is built, while
            // structured parameters are rebuilt from host, port and the SRV flag alone, so other
            // URL parts such as user name and password are left out.
            if(blackoutCredentials) {
                if(parameters is MongoDBCustomConnectionParameters) {
                    parameters.ClearCredentials(true);
                    return parameters.GetConnectionString();
                }
                else {
                    MongoDBUrlBuilder builder = parameters.GetUrlBuilder();
                    MongoDBUrlBuilder builder2 = new MongoDBUrlBuilder(builder.Host, builder.Port, builder.IsSvr);
                    return builder2.Url;
                }
            }

            return parameters.GetConnectionString();
        }
        /// <summary>
        /// Normalizes the string by round-tripping it through MongoDBUrlBuilder; any parse failure
        /// yields null instead of an exception.
        /// </summary>
        public string ValidateMongoDBConnectionString(string connectionString) {
            string result = null;
            try {
                result = new MongoDBUrlBuilder(connectionString).Url;
            }
            catch { }
            return result;
        }
        public int CreateMongoDBClient(string connectionString) {
            if(string.IsNullOrWhiteSpace(connectionString))
                throw new ArgumentNullException(nameof(connectionString));
            int schemeEnd = connectionString.IndexOf("://", StringComparison.Ordinal);
            string s = (schemeEnd >= 0 ? connectionString.Substring(0, schemeEnd + 3) : string.Empty) + "...";
            log.Info($"CreateClient: connectionString='{s}'");
            try {
                var mongodbClient = new MongoDBClient(connectionString);
                clients.Add(mongodbClient);
                log.Info($"CreateClient: connection type = '{mongodbClient?.GetType().FullName ?? "NULL"}'");
                // The new client's id is its index, which stays stable because entries are never
                // removed.
                return clients.Count - 1;
            }
            catch(Exception ex) {
                log.Error($"CreateClient: connectionString='{s}': ERROR: {ex}");
                // A failure to build the client is logged and rethrown, and nothing is added to
                // the list.
                throw;
            }
        }
        public int CreateMongoDBClientByParameters(string xmlParameters) {
            // blackoutCredentials is false because the full string is needed to connect.
            string connectionString = MongoDBGetConnectionString(xmlParameters, false);
            return CreateMongoDBClient(connectionString);
        }

        public void CloseMongoDBClient(int connectionId) {
            // An id that is out of range or already closed leaves nothing to clear; the
            // databasesForClient entry itself is kept, so a repeated close clears the same slots
            // again.
            IMongoDBClient client = GetClient(connectionId);
            if(client != null) {
                clients[connectionId] = null;
            }
            if(databasesForClient.ContainsKey(connectionId)) {
                foreach(var id in databasesForClient[connectionId]) {
                    IMongoDBDatabase database = GetDatabaseObject(id);
                    if(database != null) {
                        databases[id] = null;
                    }
                }
            }
        }

        public void CheckMongoDBConnection(int connectionId) {
            IMongoDBClient client = GetClient(connectionId);
            if(client == null) {
                throw new InvalidOperationException("Client does not found!");
            }
            client.CheckConnection(CancellationToken.None);
        }

        public List<string> MongoDBListDatabaseNames(int connectionId) {
            IMongoDBClient client = GetClient(connectionId);
            if(client == null) {
                throw new InvalidOperationException("Client does not found!");
            }
            return client.ListDatabaseNames(CancellationToken.None);
        }

        public int CreateMongoDBDatabase(int connectionId, string databaseName) {
            if(string.IsNullOrWhiteSpace(databaseName))
                throw new ArgumentNullException(nameof(databaseName));
            IMongoDBClient client = GetClient(connectionId);
            if(client == null) {
                throw new InvalidOperationException("Client does not found!");
            }
            log.Info($"CreateDatabase: connectionId='{connectionId}', databaseName='{databaseName}'");
            try {
                var database = client.GetDatabase(databaseName);
                databases.Add(database);
                log.Info($"CreateDatabase: connection type = '{database?.GetType().FullName ?? "NULL"}'");
                // Records the new database id under its client so closing the client also nulls
                // it.
                if(databasesForClient.ContainsKey(connectionId)) {
                    databasesForClient[connectionId].Add(databases.Count - 1);
                }
                else {
                    databasesForClient.Add(connectionId, new List<int> { databases.Count - 1 });
                }
                return databases.Count - 1;
            }
            catch(Exception ex) {
                log.Error($"CreateDatabase: connectionId='{connectionId}', databaseName='{databaseName}': ERROR: {ex}");
                throw;
            }
        }

        public List<string> MongoDBListCollectionNames(int databaseId) {
            IMongoDBDatabase database = GetDatabaseObject(databaseId);
            if(database == null) {
                throw new InvalidOperationException("Client does not found!");
            }
            return database.ListCollectionNames();
        }

        public string MongoDBDatabaseGetCollectionElementType(int databaseId, string databaseName) {
            IMongoDBDatabase database = GetDatabaseObject(databaseId);
            if(database == null) {
                throw new InvalidOperationException("Client does not found!");
            }
            // The second argument is passed through as given; the returned schema is serialized to
            // an XML string for the remote side.
            var schema = database.GetCollectionElementType(databaseName, CancellationToken.None);
            string result = null;

            using(var sw = new System.IO.StringWriter()) {
                schema.SaveToXml().Save(sw);
                result = sw.ToString();
            }
            return result;
        }
        #endregion
    }
}
