// Stand-in for the DevExpress type DevExpress.DataAccess.Native.MongoDB.MongoDBUrlBuilder: reads and builds MongoDB URLs (mongodb://host:port or mongodb+srv://host); the MongoDB driver is not part of this stand-in.
using System;

namespace DevExpress.DataAccess.Native.MongoDB
{
    public class MongoDBUrlBuilder
    {
        public static bool TryLoadDependency(bool throwOnError) => false;
        public MongoDBUrlBuilder(string url)
        {
            Uri uri = new Uri(url);
            if (uri.Scheme != "mongodb" && uri.Scheme != "mongodb+srv")
                throw new ArgumentException("Not a MongoDB URL.", nameof(url));
            Host = uri.Host;
            IsSvr = uri.Scheme == "mongodb+srv";
            Port = uri.Port > 0 ? uri.Port : 27017;
        }
        public MongoDBUrlBuilder(string host, int port, bool isSrv)
        {
            Host = host;
            Port = port;
            IsSvr = isSrv;
        }
        public string Host { get; }
        public int Port { get; }
        public bool IsSvr { get; }
        public string Url => IsSvr ? "mongodb+srv://" + Host : "mongodb://" + Host + ":" + Port;
    }
}
