// Stand-in for the DevExpress type DevExpress.Xpo.DB.IDataStore: the store behind a data layer.
namespace DevExpress.Xpo.DB
{
    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    /// <summary>A store that also has a database connection.</summary>
    public interface ISqlDataStore : IDataStore
    {
        System.Data.IDbConnection Connection { get; }
        System.Data.IDbCommand CreateCommand();
    }
}
