// Stand-in for the DevExpress type DevExpress.Xpo.DB.DBStoredProcedureResultSet: a result set of a stored procedure, its columns.
using System.Collections.Generic;

namespace DevExpress.Xpo.DB
{
    public class DBStoredProcedureResultSet
    {
        public List<DBColumn> Columns { get; set; } = new List<DBColumn>();
    }
}
