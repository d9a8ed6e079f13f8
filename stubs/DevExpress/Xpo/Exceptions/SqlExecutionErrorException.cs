// Stand-in for the DevExpress type DevExpress.Xpo.Exceptions.SqlExecutionErrorException: SQL text sent to the database failed.
using System;

namespace DevExpress.Xpo.Exceptions
{
    public class SqlExecutionErrorException : Exception
    {
        public SqlExecutionErrorException(string sql, string parameters, Exception innerException) : base("Executing Sql '" + sql + "' with parameters '" + parameters + "' exception '" + innerException?.Message + "'", innerException) { }
    }
}
