// Stand-in for the DevExpress type DevExpress.Xpo.DB.DBTable: a table or view of a database schema.

namespace DevExpress.Xpo.DB
{
    public class DBTable
    {
        public string Name { get; set; }
    }
}
