// Stand-in for the DevExpress type DevExpress.Xpo.DB.MSSqlConnectionProvider: builds SQL Server connection strings; the rows live in the in-memory store of that string.
namespace DevExpress.Xpo.DB
{
    public class MSSqlConnectionProvider
    {
        public const string XpoProviderTypeString = "MSSqlServer";

        public static string GetConnectionString(string server, string database) =>
            "XpoProvider=" + XpoProviderTypeString + ";data source=" + server + ";integrated security=SSPI;initial catalog=" + database;

        public static string GetConnectionString(string server, string userId, string password, string database) =>
            "XpoProvider=" + XpoProviderTypeString + ";data source=" + server + ";user id=" + userId + ";password=" + password + ";initial catalog=" + database + ";Persist Security Info=true";

        public static string GetConnectionString(string server, int port, string userId, string password, string database) =>
            GetConnectionString(server + "," + port, userId, password, database);
    }
}
