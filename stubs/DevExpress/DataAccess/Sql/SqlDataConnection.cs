// Stand-in for the DevExpress type DevExpress.DataAccess.Sql.SqlDataConnection: a named SQL connection with its parameters.
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DataAccess.Sql
{
    public class SqlDataConnection
    {
        public SqlDataConnection(string name, DataConnectionParametersBase connectionParameters)
        {
            Name = name;
            ConnectionParameters = connectionParameters;
        }
        public string Name { get; }
        public DataConnectionParametersBase ConnectionParameters { get; }
    }
}
