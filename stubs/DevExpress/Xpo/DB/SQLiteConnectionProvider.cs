// Stand-in for the DevExpress type DevExpress.Xpo.DB.SQLiteConnectionProvider: builds SQLite connection strings; the rows live in the in-memory store of that string.
namespace DevExpress.Xpo.DB
{
    public class SQLiteConnectionProvider
    {
        public const string XpoProviderTypeString = "SQLite";
        public static string GetConnectionString(string database) => "XpoProvider=" + XpoProviderTypeString + ";Data Source=" + database;
        public static string GetConnectionString(string database, string password) => GetConnectionString(database) + ";Password=" + password;
    }
}
