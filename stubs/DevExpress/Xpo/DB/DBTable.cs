// Stand-in for the DevExpress type DevExpress.Xpo.DB.DBTable: a table or view of a database schema, with its columns.
using System.Collections.Generic;

namespace DevExpress.Xpo.DB
{
    public class DBTable
    {
        public string Name { get; set; }
        public List<DBColumn> Columns { get; set; } = new List<DBColumn>();
    }
}
