// Stand-in for the DevExpress type DevExpress.Xpo.DB.DBStoredProcedureResultSet: a result set of a stored procedure.

namespace DevExpress.Xpo.DB
{
    public class DBStoredProcedureResultSet { }
}
