// Stand-in for the DevExpress type DevExpress.DataAccess.Native.MongoDB.IMongoDBClient: a client of a MongoDB server.
using System.Collections.Generic;
using System.Threading;

namespace DevExpress.DataAccess.Native.MongoDB
{
    public interface IMongoDBClient
    {
        void CheckConnection(CancellationToken cancellationToken);
        List<string> ListDatabaseNames(CancellationToken cancellationToken);
        IMongoDBDatabase GetDatabase(string name);
    }
}
