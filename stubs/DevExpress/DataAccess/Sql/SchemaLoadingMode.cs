// Stand-in for the DevExpress type DevExpress.DataAccess.Sql.SchemaLoadingMode: how much of a database schema is loaded.

namespace DevExpress.DataAccess.Sql
{
    public enum SchemaLoadingMode { TablesAndViews, StoredProcedures, All }
}
