// Stand-in for the DevExpress type DevExpress.Xpo.DB.Exceptions.ConstraintViolationException: the database refused a row that breaks a constraint (Number is the server's error number).
using System;

namespace DevExpress.Xpo.DB.Exceptions
{
    public class ConstraintViolationException : Exception
    {
        public ConstraintViolationException(string sql, string parameters, Exception innerException) : base("The statement '" + sql + "' breaks a constraint.", innerException) { }
        public int Number { get; set; }
    }
}
