// Stand-in for the DevExpress type DevExpress.DataAccess.Json.IJsonDataConnectionProviderService: gives a JSON connection by its name.

namespace DevExpress.DataAccess.Json
{
    public interface IJsonDataConnectionProviderService
    {
        JsonDataConnection GetJsonDataConnection(string connectionName);
    }
}
