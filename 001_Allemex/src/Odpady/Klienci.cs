/*
 * Persists a client card as an XPO object: each property stores its value through
 * SetPropertyValue, so the session sees every change and writes it when the object is saved, while
 * the Size attributes fix each text column's length.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A client card of the sales program's client list: name, address, contact data and the
    /// payment term in days; the container places keep "Prog. nr: " and the vehicle plate in Uwagi.
    /// </summary>
    public class Klienci : XPObject
    {
        /// <summary>
        /// Creates the object in XPO's default session rather than in a given one.
        /// </summary>
        public Klienci() { }

        /// <summary>
        /// Binds the object to the given session, which then loads, tracks and saves it.
        /// </summary>
        public Klienci(Session session) : base(session) { }

        private string fFullName;
        [Size(255)]
        public string FullName { get => fFullName; set => SetPropertyValue(nameof(FullName), ref fFullName, value); }

        private string fUwagi;
        /// <summary>
        /// Unlimited size maps to a large text column, so notes of any length fit.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Uwagi { get => fUwagi; set => SetPropertyValue(nameof(Uwagi), ref fUwagi, value); }

        private string fNIP;
        [Size(20)]
        public string NIP { get => fNIP; set => SetPropertyValue(nameof(NIP), ref fNIP, value); }

        private string fTelefon;
        [Size(50)]
        public string Telefon { get => fTelefon; set => SetPropertyValue(nameof(Telefon), ref fTelefon, value); }

        private string fEMail;
        [Size(255)]
        public string EMail { get => fEMail; set => SetPropertyValue(nameof(EMail), ref fEMail, value); }

        private string fPoczta;
        [Size(255)]
        public string Poczta { get => fPoczta; set => SetPropertyValue(nameof(Poczta), ref fPoczta, value); }

        private string fKod;
        [Size(20)]
        public string Kod { get => fKod; set => SetPropertyValue(nameof(Kod), ref fKod, value); }

        private string fMiasto;
        [Size(255)]
        public string Miasto { get => fMiasto; set => SetPropertyValue(nameof(Miasto), ref fMiasto, value); }

        private string fAdres;
        [Size(255)]
        public string Adres { get => fAdres; set => SetPropertyValue(nameof(Adres), ref fAdres, value); }

        /// <summary>
        /// An int that cannot be null, so a card never given a payment term holds 0 days.
        /// </summary>
        private int fDniOplaty;
        public int DniOplaty { get => fDniOplaty; set => SetPropertyValue(nameof(DniOplaty), ref fDniOplaty, value); }
    }
}
