// Stand-in for the DevExpress type DevExpress.Xpo.SimpleDataLayer: a data layer over one store (the in-memory store of a connection string).
using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class SimpleDataLayer : IDataLayer
    {
        public static bool SuppressReentrancyAndThreadSafetyCheck { get; set; }

        public SimpleDataLayer(IDataStore provider) : this(null, provider) { }
        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider)
        {
            Dictionary = dictionary ?? XPDictionary.Default;
            ConnectionProvider = provider ?? new InMemoryDataStore();
        }

        public XPDictionary Dictionary { get; }
        public IDataStore ConnectionProvider { get; }
        public AutoCreateOption AutoCreateOption => ConnectionProvider.AutoCreateOption;
        internal InMemoryDataStore Store => ConnectionProvider as InMemoryDataStore ?? InMemoryDataStore.ForConnectionString(string.Empty);
        public string ConnectionString => Store.ConnectionString;

        /// <summary>The SQL Server connection behind the layer; it cannot open here.</summary>
        public System.Data.IDbConnection Connection => Session.SqlConnectionFor(ConnectionString);

        public void Dispose() { }
    }

    /// <summary>A data layer safe for use from several threads.</summary>
    public class ThreadSafeDataLayer : SimpleDataLayer
    {
        public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
        public ThreadSafeDataLayer(IDataStore provider) : base(null, provider) { }
    }
}
