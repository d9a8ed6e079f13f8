// Stand-in for the DevExpress type DevExpress.DataAccess.MongoDB.MongoDBDataConnection: a connection to MongoDB by its connection string.

namespace DevExpress.DataAccess.MongoDB
{
    public class MongoDBDataConnection
    {
        public MongoDBDataConnection(string connectionString) { ConnectionString = connectionString; }
        public string ConnectionString { get; }
    }
}
