// Stand-in for the DevExpress type DevExpress.Xpo.XPObject: a persistent object with an integer key Oid that the store assigns on save.
namespace DevExpress.Xpo
{
    public abstract class XPObject : XPCustomObject
    {
        private int oid = -1;
        protected XPObject() { }
        protected XPObject(Session session) : base(session) { }
        protected XPObject(Session session, DevExpress.Xpo.Metadata.XPClassInfo classInfo) : base(session) { }

        [Key(true)]
        public int Oid
        {
            get => oid;
            set => SetPropertyValue(nameof(Oid), ref oid, value);
        }
    }
}
