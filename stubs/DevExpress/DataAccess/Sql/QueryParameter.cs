// Stand-in for the DevExpress type DevExpress.DataAccess.Sql.QueryParameter: a parameter of a SQL query.

namespace DevExpress.DataAccess.Sql
{
    public class QueryParameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
