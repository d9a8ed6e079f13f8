// Stand-in for the DevExpress type DevExpress.DataAccess.ConnectionParameters.MongoDBConnectionParametersBase: the parameters of a MongoDB connection, read from the wizard's XML.
using System.Xml.Linq;
using DevExpress.DataAccess.Native.MongoDB;

namespace DevExpress.DataAccess.ConnectionParameters
{
    public abstract class MongoDBConnectionParametersBase : DataConnectionParametersBase
    {
        public abstract void LoadFromXml(XElement element);
        public abstract void ClearCredentials(bool clear);
        public abstract string GetConnectionString();
        public MongoDBUrlBuilder GetUrlBuilder() => new MongoDBUrlBuilder(GetConnectionString());
    }
}
