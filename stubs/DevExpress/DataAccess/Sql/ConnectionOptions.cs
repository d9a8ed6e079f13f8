// Stand-in for the DevExpress type DevExpress.DataAccess.Sql.ConnectionOptions: the options of a SQL connection.

namespace DevExpress.DataAccess.Sql
{
    public class ConnectionOptions
    {
        public int CommandTimeout { get; set; }
    }
}
