// Stand-in for the DevExpress type DevExpress.Xpo.XPLiteObject: a persistent object without optimistic locking or deferred deletion; the class declares its own key.
namespace DevExpress.Xpo
{
    [OptimisticLocking(false)]
    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject() { }
        protected XPLiteObject(Session session) : base(session) { }
        protected XPLiteObject(Session session, DevExpress.Xpo.Metadata.XPClassInfo classInfo) : base(session) { }
    }
}
