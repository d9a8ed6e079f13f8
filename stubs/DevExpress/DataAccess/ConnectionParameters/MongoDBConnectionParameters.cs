// Stand-in for the DevExpress type DevExpress.DataAccess.ConnectionParameters.MongoDBConnectionParameters: a MongoDB connection by host, port and credentials.
using System.Xml.Linq;

namespace DevExpress.DataAccess.ConnectionParameters
{
    public class MongoDBConnectionParameters : MongoDBConnectionParametersBase
    {
        public string Hostname { get; set; } = "localhost";
        public int Port { get; set; } = 27017;
        public bool IsSRV { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public override void LoadFromXml(XElement element)
        {
            Hostname = (string)element.Attribute("Hostname") ?? Hostname;
            Port = (int?)element.Attribute("Port") ?? Port;
            IsSRV = (bool?)element.Attribute("IsSRV") ?? false;
            UserName = (string)element.Attribute("UserName");
            Password = (string)element.Attribute("Password");
        }
        public override void ClearCredentials(bool clear)
        {
            if (clear)
                UserName = Password = null;
        }
        public override string GetConnectionString() =>
            (IsSRV ? "mongodb+srv://" : "mongodb://") + (string.IsNullOrEmpty(UserName) ? "" : UserName + ":" + Password + "@") + Hostname + (IsSRV ? "" : ":" + Port);
    }
}
