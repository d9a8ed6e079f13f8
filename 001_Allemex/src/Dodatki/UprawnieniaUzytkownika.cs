using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// One permission of a user: its name, the module it belongs to, a description and its value
    /// as a number or a text.
    /// </summary>
    public class UprawnieniaUzytkownika : XPLiteObject
    {
        public UprawnieniaUzytkownika() : base() { }
        public UprawnieniaUzytkownika(Session session) : base(session) { }

        /// <summary>
        /// Whether the signed-in user may do the operation on what the permission names: allowed unless
        /// the user holds a permission of that name whose value lacks the operation's bit.
        /// </summary>
        public static bool Sprawdz(string Nazwa, Allemex.Odpady.OperationType Operacja)
        {
            var uzytkownik = Uzytkownik.Zalogowany;
            var uprawnienie = uzytkownik == null ? null : System.Linq.Enumerable.FirstOrDefault(uzytkownik.Uprawnienia, u => u.Nazwa == Nazwa);
            return uprawnienie == null || (uprawnienie.WartoscInt & (int)Operacja) != 0;
        }

        /// <summary>Tells the user the operation is not allowed.</summary>
        public static void DajBlokade()
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Nie masz uprawnień do wykonania tej operacji.", "Brak uprawnień", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        Uzytkownik fUzytkownik;
        [Association("Uzytkownik-UprawnieniaUzytkownikow")]
        public Uzytkownik Uzytkownik
        {
            get { return fUzytkownik; }
            set { SetPropertyValue<Uzytkownik>(nameof(Uzytkownik), ref fUzytkownik, value); }
        }

        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        string fNazwaModulu;
        [Size(255)]
        public string NazwaModulu
        {
            get { return fNazwaModulu; }
            set { SetPropertyValue<string>(nameof(NazwaModulu), ref fNazwaModulu, value); }
        }

        string fOpis;
        [Size(SizeAttribute.Unlimited)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>(nameof(Opis), ref fOpis, value); }
        }

        int fWartoscInt;
        public int WartoscInt
        {
            get { return fWartoscInt; }
            set { SetPropertyValue<int>(nameof(WartoscInt), ref fWartoscInt, value); }
        }

        string fWartoscString;
        [Size(SizeAttribute.Unlimited)]
        public string WartoscString
        {
            get { return fWartoscString; }
            set { SetPropertyValue<string>(nameof(WartoscString), ref fWartoscString, value); }
        }
    }
}
