// Stand-in for the DevExpress type DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException: the database server cannot be reached (raw SQL needs SQL Server, which is not here).
using System;

namespace DevExpress.Xpo.DB.Exceptions
{
    public class UnableToOpenDatabaseException : Exception
    {
        public UnableToOpenDatabaseException(string connectionString, Exception innerException)
            : base("Unable to open database. Connection string: '" + connectionString + "'; Error: '" + (innerException?.Message ?? "the server was not found or was not accessible") + "'", innerException) { }
    }
}
