using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// A group of production protocols (ProtokolProdukcji.Grupa): its name and the origin mark
    /// (Pochodzenie) that starts the numbers of its intake protocols.
    /// </summary>
    [OptimisticLocking(true)]
    public class ProtokolProdukcji_Grupa : XPLiteObject
    {
        public ProtokolProdukcji_Grupa(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        string fPochodzenie;
        [Size(20)]
        public string Pochodzenie { get { return fPochodzenie; } set { SetPropertyValue(nameof(Pochodzenie), ref fPochodzenie, value); } }

        public override string ToString() => Nazwa;
    }
}
