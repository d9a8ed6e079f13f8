/*
 * Keeps fleet vehicles and their makes as XPO objects: a Pojazd points to one MarkaPojazdu through
 * Marka, and each setter goes through SetPropertyValue so the session notes the change and saves
 * it.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A vehicle of the fleet: its registration plate and state (2 on the road).</summary>
    public class Pojazd : XPObject
    {
        public Pojazd() { }

        /// <summary>
        /// Binds the object to the given session; the parameterless constructor uses XPO's default
        /// session.
        /// </summary>
        public Pojazd(Session session) : base(session) { }

        private string fNrRejestracyjny;
        /// <summary>
        /// Limits the stored plate column to 20 characters.
        /// </summary>
        [Size(20)]
        public string NrRejestracyjny { get => fNrRejestracyjny; set => SetPropertyValue(nameof(NrRejestracyjny), ref fNrRejestracyjny, value); }

        private int fStatus;
        public int Status { get => fStatus; set => SetPropertyValue(nameof(Status), ref fStatus, value); }

        private string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        /// <summary>
        /// A plain reference with no Association attribute, so a make holds no collection of its
        /// vehicles.
        /// </summary>
        private MarkaPojazdu fMarka;
        public MarkaPojazdu Marka { get => fMarka; set => SetPropertyValue(nameof(Marka), ref fMarka, value); }
    }

    /// <summary>A make of the fleet's vehicles: its short and full name.</summary>
    public class MarkaPojazdu : XPObject
    {
        public MarkaPojazdu() { }

        public MarkaPojazdu(Session session) : base(session) { }

        private string fNazwa;
        [Size(100)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        private string fNazwaPelna;
        [Size(255)]
        public string NazwaPelna { get => fNazwaPelna; set => SetPropertyValue(nameof(NazwaPelna), ref fNazwaPelna, value); }
    }
}
