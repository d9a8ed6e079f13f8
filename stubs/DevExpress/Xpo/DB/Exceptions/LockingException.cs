// Stand-in for the DevExpress type DevExpress.Xpo.DB.Exceptions.LockingException: the stored row was changed by another session since this one read it.
using System;

namespace DevExpress.Xpo.DB.Exceptions
{
    public class LockingException : Exception
    {
        public LockingException() : base("Cannot persist the object. It was modified or deleted (purged) by another application.") { }
    }
}
