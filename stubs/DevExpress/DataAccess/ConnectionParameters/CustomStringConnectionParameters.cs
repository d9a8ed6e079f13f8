// Stand-in for the DevExpress type DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters: connection parameters given as a connection string.

namespace DevExpress.DataAccess.ConnectionParameters
{
    public class CustomStringConnectionParameters : DataConnectionParametersBase
    {
        public CustomStringConnectionParameters(string connectionString) { ConnectionString = connectionString; }
        public string ConnectionString { get; }
    }
}
