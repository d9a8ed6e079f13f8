// Stand-in for the DevExpress type DevExpress.Xpo.DB.Exceptions.SchemaCorrectionNeededException: the database's schema lacks what the persistent classes need.
using System;

namespace DevExpress.Xpo.DB.Exceptions
{
    public class SchemaCorrectionNeededException : Exception
    {
        public SchemaCorrectionNeededException(string message) : base(message) { }
    }
}
