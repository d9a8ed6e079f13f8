// Stand-in for the DevExpress type DevExpress.DataAccess.ConnectionParameters.MongoDBCustomConnectionParameters: a MongoDB connection given by its connection string.
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DevExpress.DataAccess.ConnectionParameters
{
    public class MongoDBCustomConnectionParameters : MongoDBConnectionParametersBase
    {
        public string ConnectionString { get; set; }
        public override void LoadFromXml(XElement element) => ConnectionString = (string)element.Attribute("ConnectionString");
        public override void ClearCredentials(bool clear)
        {
            if (clear && ConnectionString != null)
                ConnectionString = Regex.Replace(ConnectionString, "://[^@/]*@", "://");
        }
        public override string GetConnectionString() => ConnectionString;
    }
}
