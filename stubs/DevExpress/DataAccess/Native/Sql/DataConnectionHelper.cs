// Stand-in for the DevExpress type DevExpress.DataAccess.Native.Sql.DataConnectionHelper: hides the credentials of a MongoDB connection string for logs.
using System.Text.RegularExpressions;

namespace DevExpress.DataAccess.Native.Sql
{
    public static class DataConnectionHelper
    {
        public static string ObscureMongoDBConnectionString(string connectionString) =>
            connectionString == null ? null : Regex.Replace(connectionString, "://[^@/]*@", "://***@");
    }
}
