using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A formation a weighing ticket line belongs to; the container history keeps its UUID and type.
    /// </summary>
    [OptimisticLocking(true)]
    public class Formacja : XPLiteObject
    {
        public Formacja(Session session) : base(session) { }

        public Formacja() { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        int fTypFormacji;
        public int TypFormacji
        {
            get { return fTypFormacji; }
            set { SetPropertyValue<int>(nameof(TypFormacji), ref fTypFormacji, value); }
        }
    }
}
