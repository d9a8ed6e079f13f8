// Stand-in for the DevExpress type DevExpress.Xpo.XPCustomObject: a persistent object with optimistic locking; the class declares its own key.
namespace DevExpress.Xpo
{
    [OptimisticLocking(true)]
    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject() { }
        protected XPCustomObject(Session session) : base(session) { }
    }
}
