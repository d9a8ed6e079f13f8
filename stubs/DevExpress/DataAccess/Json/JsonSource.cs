// Stand-in for the DevExpress type DevExpress.DataAccess.Json.JsonSource: where JSON data comes from: a URI or the JSON text itself.

namespace DevExpress.DataAccess.Json
{
    public class JsonSource
    {
        public string Uri { get; set; }
        public string Json { get; set; }
    }
}
