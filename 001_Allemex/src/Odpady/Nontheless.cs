using System;
using DevExpress.Xpo;

namespace Nontheless
{
    /// <summary>A carrier the transport order window offers, keyed by its Guid; PelnaAdresacja is its full address text.</summary>
    public class Kontrahent : XPLiteObject
    {
        public Kontrahent(Session session) : base(session)
        {
        }

        Guid fIdKontrahenta;
        [Key(true)]
        public Guid IdKontrahenta
        {
            get { return fIdKontrahenta; }
            set { SetPropertyValue("IdKontrahenta", ref fIdKontrahenta, value); }
        }

        string fPelnaAdresacja;
        [Size(512)]
        public string PelnaAdresacja
        {
            get { return fPelnaAdresacja; }
            set { SetPropertyValue("PelnaAdresacja", ref fPelnaAdresacja, value); }
        }
    }

    /// <summary>A vehicle the transport order window offers; RejestracjaLadownosc is its registration and load capacity text.</summary>
    public class Pojazd : XPLiteObject
    {
        public Pojazd(Session session) : base(session)
        {
        }

        string fIdentyfikator;
        [Key, Size(64)]
        public string Identyfikator
        {
            get { return fIdentyfikator; }
            set { SetPropertyValue("Identyfikator", ref fIdentyfikator, value); }
        }

        string fRejestracjaLadownosc;
        [Size(255)]
        public string RejestracjaLadownosc
        {
            get { return fRejestracjaLadownosc; }
            set { SetPropertyValue("RejestracjaLadownosc", ref fRejestracjaLadownosc, value); }
        }
    }
}
