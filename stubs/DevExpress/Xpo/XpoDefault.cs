// Stand-in for the DevExpress type DevExpress.Xpo.XpoDefault: the default data layer and session of the process; makes data layers and providers for connection strings.
using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public static class XpoDefault
    {
        public static IDataLayer DataLayer { get; set; }
        public static Session Session { get; set; }
        public static string ConnectionString { get; set; } = "XpoProvider=InMemory;data source=default";
        public static bool TrackPropertiesModifications { get; set; }
        public static bool GuidGenerationMode { get; set; }
        public static XPDictionary Dictionary { get; set; } = XPDictionary.Default;

        /// <summary>
        /// Any connection string gives an in-memory data store in this stub; XPO itself creates the
        /// provider of the database the string names, such as SQL Server.
        /// </summary>
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
            => InMemoryDataStore.ForConnectionString(connectionString, autoCreateOption);

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            // No objects to dispose are returned here, unlike XPO, which hands back the connection
            // it opens.
            objectsToDisposeOnDisconnect = Array.Empty<IDisposable>();
            return GetConnectionProvider(connectionString, autoCreateOption);
        }

        public static IDataStore GetConnectionProvider(System.Data.IDbConnection connection, AutoCreateOption autoCreateOption)
            => InMemoryDataStore.ForConnectionString(connection?.ConnectionString, autoCreateOption);

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
            => new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption));

        public static IDataLayer GetDataLayer(string connectionString, XPDictionary dictionary, AutoCreateOption autoCreateOption)
            => new SimpleDataLayer(dictionary, GetConnectionProvider(connectionString, autoCreateOption));

        public static IDataLayer GetDataLayer(System.Data.IDbConnection connection, AutoCreateOption autoCreateOption)
            => new SimpleDataLayer(GetConnectionProvider(connection, autoCreateOption));

        public static IDataLayer GetDataLayer(System.Data.IDbConnection connection, XPDictionary dictionary, AutoCreateOption autoCreateOption)
            => new SimpleDataLayer(dictionary, GetConnectionProvider(connection, autoCreateOption));

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            objectsToDisposeOnDisconnect = Array.Empty<IDisposable>();
            return GetDataLayer(connectionString, autoCreateOption);
        }

        public static Session GetSession() => Session ?? new Session();
    }
}
