// Stand-in for the DevExpress type DevExpress.DataAccess.Sql.ColumnDescription: a column of a query result.

namespace DevExpress.DataAccess.Sql
{
    public class ColumnDescription
    {
        public string Name { get; set; }
        public string TypeName { get; set; }
    }
}
