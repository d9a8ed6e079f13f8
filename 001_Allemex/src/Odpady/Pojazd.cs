using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A vehicle of the fleet: its registration plate and state (2 on the road).</summary>
    public class Pojazd : XPObject
    {
        public Pojazd() { }

        public Pojazd(Session session) : base(session) { }

        private string fNrRejestracyjny;
        [Size(20)]
        public string NrRejestracyjny { get => fNrRejestracyjny; set => SetPropertyValue(nameof(NrRejestracyjny), ref fNrRejestracyjny, value); }

        private int fStatus;
        public int Status { get => fStatus; set => SetPropertyValue(nameof(Status), ref fStatus, value); }
    }
}
