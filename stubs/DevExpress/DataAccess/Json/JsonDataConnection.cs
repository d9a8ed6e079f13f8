// Stand-in for the DevExpress type DevExpress.DataAccess.Json.JsonDataConnection: a connection to JSON data.

namespace DevExpress.DataAccess.Json
{
    public class JsonDataConnection
    {
        public JsonDataConnection(JsonSource source) { Source = source; }
        public JsonSource Source { get; }
    }
}
