// Stand-in for the DevExpress type DevExpress.Data.Entity.IConnectionStringInfo: a named connection string and its provider.

namespace DevExpress.Data.Entity
{
    public interface IConnectionStringInfo
    {
        string Name { get; }
        string ProviderName { get; }
        string RunTimeConnectionString { get; }
    }

    /// <summary>A named connection string and its provider.</summary>
    public class ConnectionStringInfo : IConnectionStringInfo
    {
        public string Name { get; set; }
        public string ProviderName { get; set; }
        public string RunTimeConnectionString { get; set; }
    }
}
