// Stand-in for the DevExpress type DevExpress.Xpo.DB.Helpers.Query: a SQL query with its parameters.

namespace DevExpress.Xpo.DB.Helpers
{
    public class Query
    {
        public string Sql { get; set; }
    }
}
