/*
 * Describes one stored mail account as an XPO persistent class. Each property keeps its value in a
 * private field, and its setter goes through SetPropertyValue. That lets XPO track the change, so
 * the session or unit of work holding the object can save it. The class only holds data and sends
 * nothing itself.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki.Mail.Model
{
    /// <summary>
    /// A mail account the program sends from: its name, server, port and encryption, the sender's
    /// name and address, the login and password, and whether it is the default one.
    /// </summary>
    public class KontoPocztowe : XPLiteObject
    {
        /// <summary>
        /// Without a session argument, XPO places the object in its default session.
        /// </summary>
        public KontoPocztowe() : base() { }
        public KontoPocztowe(Session session) : base(session) { }

        int fId;
        /// <summary>
        /// Key(true) makes the key generated on saving, so a new account has Id 0 until it is
        /// saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        string fAdresSerwera;
        [Size(255)]
        public string AdresSerwera
        {
            get { return fAdresSerwera; }
            set { SetPropertyValue<string>(nameof(AdresSerwera), ref fAdresSerwera, value); }
        }

        int fPort;
        public int Port
        {
            get { return fPort; }
            set { SetPropertyValue<int>(nameof(Port), ref fPort, value); }
        }

        /// <summary>
        /// The encryption choice is stored as a value of RodzajSzyfrowania_ViewModel, so that type
        /// is part of what is kept for each account.
        /// </summary>
        Allemex.Dodatki.Mail.ViewModel.RodzajSzyfrowania_ViewModel fRodzajSzyfrowania;
        public Allemex.Dodatki.Mail.ViewModel.RodzajSzyfrowania_ViewModel RodzajSzyfrowania
        {
            get { return fRodzajSzyfrowania; }
            set { SetPropertyValue<Allemex.Dodatki.Mail.ViewModel.RodzajSzyfrowania_ViewModel>(nameof(RodzajSzyfrowania), ref fRodzajSzyfrowania, value); }
        }

        string fNazwaWyswietlana;
        [Size(255)]
        public string NazwaWyswietlana
        {
            get { return fNazwaWyswietlana; }
            set { SetPropertyValue<string>(nameof(NazwaWyswietlana), ref fNazwaWyswietlana, value); }
        }

        string fAdresEmail;
        [Size(255)]
        public string AdresEmail
        {
            get { return fAdresEmail; }
            set { SetPropertyValue<string>(nameof(AdresEmail), ref fAdresEmail, value); }
        }

        string fLogin;
        [Size(255)]
        public string Login
        {
            get { return fLogin; }
            set { SetPropertyValue<string>(nameof(Login), ref fLogin, value); }
        }

        string fHaslo;
        [Size(255)]
        public string Haslo
        {
            get { return fHaslo; }
            set { SetPropertyValue<string>(nameof(Haslo), ref fHaslo, value); }
        }

        bool fDomyslne;
        /// <summary>
        /// A stored yes/no value per account, false on a new account until it is set.
        /// </summary>
        public bool Domyslne
        {
            get { return fDomyslne; }
            set { SetPropertyValue<bool>(nameof(Domyslne), ref fDomyslne, value); }
        }
    }
}
