// Stand-in for the DevExpress type DevExpress.Xpo.DB.DBStoredProcedure: a stored procedure of a database schema.

namespace DevExpress.Xpo.DB
{
    public class DBStoredProcedure
    {
        public string Name { get; set; }
    }
}
