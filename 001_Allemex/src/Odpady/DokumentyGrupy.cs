using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A group of documents an archived weighing ticket is filed under.</summary>
    [OptimisticLocking(true)]
    public class DokumentyGrupy : XPLiteObject
    {
        public DokumentyGrupy(Session session) : base(session) { }

        public DokumentyGrupy() { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
    }
}
