using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A numbering series of the waste receipts (ParagonOdpady.Seria).</summary>
    public class ParagonOdpady_SeriaNumeracji : XPLiteObject
    {
        public ParagonOdpady_SeriaNumeracji() { }
        public ParagonOdpady_SeriaNumeracji(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        public override string ToString() => Nazwa;
    }
}
