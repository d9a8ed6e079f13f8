// Stand-in for the DevExpress type DevExpress.Xpo.XPCustomObject: a persistent object with optimistic locking; the class declares its own key.
namespace DevExpress.Xpo
{
    [OptimisticLocking(true)]
    public abstract class XPCustomObject : XPBaseObject
    {
        /// <summary>The deletion mark of deferred deletion; deleted objects leave the store here, so it stays null.</summary>
        [NonPersistent, System.ComponentModel.Browsable(false)] public int? GCRecord { get; set; }
        protected XPCustomObject() { }
        protected XPCustomObject(Session session) : base(session) { }
        protected XPCustomObject(Session session, DevExpress.Xpo.Metadata.XPClassInfo classInfo) : base(session) { }
    }
}
