using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A station object (site) of the container issue confirmations (PWK): the container window
    /// lists them by NazwaObiektuPWK and a container's ObiektPWK names one; ObiektPWK is the
    /// station's name as its printouts show it.
    /// </summary>
    [OptimisticLocking(true)]
    public class ObiektStacji : XPLiteObject
    {
        public ObiektStacji() : base() { }
        public ObiektStacji(Session session) : base(session) { }

        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        private string fNazwaObiektuPWK;
        [Size(255)]
        public string NazwaObiektuPWK { get { return fNazwaObiektuPWK; } set { SetPropertyValue(nameof(NazwaObiektuPWK), ref fNazwaObiektuPWK, value); } }

        private string fObiektPWK;
        [Size(255)]
        public string ObiektPWK { get { return fObiektPWK; } set { SetPropertyValue(nameof(ObiektPWK), ref fObiektPWK, value); } }

        public override string ToString() => NazwaObiektuPWK;
    }
}
