// Stand-in for the DevExpress type DevExpress.DataAccess.Wizard.Services.IConnectionProviderService: gives a SQL connection by its name.
using DevExpress.DataAccess.Sql;

namespace DevExpress.DataAccess.Wizard.Services
{
    public interface IConnectionProviderService
    {
        SqlDataConnection LoadConnection(string connectionName);
    }
}
