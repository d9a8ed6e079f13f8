// Stand-in for the DevExpress type DevExpress.DataAccess.Native.MongoDB.MongoDBClient: a client of a MongoDB server; the MongoDB driver is not part of this stand-in, so every server call fails with that message.
using System;
using System.Collections.Generic;
using System.Threading;

namespace DevExpress.DataAccess.Native.MongoDB
{
    public class MongoDBClient : IMongoDBClient
    {
        public MongoDBClient(string connectionString) { Url = new MongoDBUrlBuilder(connectionString).Url; }
        public string Url { get; }
        static Exception NoDriver() => new NotSupportedException("The MongoDB driver is not available.");
        public void CheckConnection(CancellationToken cancellationToken) => throw NoDriver();
        public List<string> ListDatabaseNames(CancellationToken cancellationToken) => throw NoDriver();
        public IMongoDBDatabase GetDatabase(string name) => throw NoDriver();
    }
}
