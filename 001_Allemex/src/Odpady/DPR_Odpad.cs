using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A packaging waste the recovery lines of DPR refer to: its name, the name of its kind and
    /// the kind (2 for multi-material packaging).
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dpr_odpady")]
    public class DPR_Odpad : XPLiteObject
    {
        public DPR_Odpad() : base() { }
        public DPR_Odpad(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        string fNazwaRodzaju;
        [Size(255)]
        public string NazwaRodzaju { get => fNazwaRodzaju; set => SetPropertyValue(nameof(NazwaRodzaju), ref fNazwaRodzaju, value); }

        int fRodzaj;
        public int Rodzaj { get => fRodzaj; set => SetPropertyValue(nameof(Rodzaj), ref fRodzaj, value); }

        public override string ToString() => Nazwa;
    }
}
