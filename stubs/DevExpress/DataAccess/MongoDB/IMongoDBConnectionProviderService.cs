// Stand-in for the DevExpress type DevExpress.DataAccess.MongoDB.IMongoDBConnectionProviderService: gives a MongoDB connection by its name.

namespace DevExpress.DataAccess.MongoDB
{
    public interface IMongoDBConnectionProviderService
    {
        MongoDBDataConnection LoadConnection(string connectionName);
    }
}
