// Stand-in for the DevExpress type DevExpress.DataAccess.Native.Json.JsonSourceConfigurationHelper: reads a JSON connection string ("Uri=..." or "Json=...").
using System;
using System.Data.Common;
using DevExpress.DataAccess.Json;

namespace DevExpress.DataAccess.Native.Json
{
    public static class JsonSourceConfigurationHelper
    {
        public static JsonSource ParseJsonConnectionString(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
            return new JsonSource
            {
                Uri = builder.TryGetValue("Uri", out object uri) ? (string)uri : null,
                Json = builder.TryGetValue("Json", out object json) ? (string)json : null
            };
        }
    }
}
