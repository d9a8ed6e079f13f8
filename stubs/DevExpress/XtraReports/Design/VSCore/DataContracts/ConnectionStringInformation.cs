// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.ConnectionStringInformation: a connection string of the designed project's configuration.

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class ConnectionStringInformation
    {
        public string Name { get; set; }
        public string ProviderName { get; set; }
        public string ConnectionString { get; set; }
    }
}
