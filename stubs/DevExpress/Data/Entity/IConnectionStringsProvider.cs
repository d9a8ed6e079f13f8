// Stand-in for the DevExpress type DevExpress.Data.Entity.IConnectionStringsProvider: the connection strings of the designed project.

namespace DevExpress.Data.Entity
{
    public interface IConnectionStringsProvider
    {
        IConnectionStringInfo[] GetConnections();
        IConnectionStringInfo[] GetConfigFileConnections();
        IConnectionStringInfo GetConnectionStringInfo(string connectionStringName);
        string GetConnectionString(string connectionStringName);
    }
}
