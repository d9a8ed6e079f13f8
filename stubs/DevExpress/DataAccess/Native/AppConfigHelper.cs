// Stand-in for the DevExpress type DevExpress.DataAccess.Native.AppConfigHelper: turns a configuration connection string into connection parameters.
using DevExpress.Data.Entity;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DataAccess.Native
{
    public static class AppConfigHelper
    {
        public static bool TryCreateSqlConnectionParameters(IConnectionStringInfo info, out DataConnectionParametersBase parameters)
        {
            parameters = string.IsNullOrEmpty(info?.RunTimeConnectionString) ? null : new CustomStringConnectionParameters(info.RunTimeConnectionString);
            return parameters != null;
        }
    }
}
