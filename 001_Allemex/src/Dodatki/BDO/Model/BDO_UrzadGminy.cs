/*
 * Persists one register entry for a municipal office: its name, tax number, address, department
 * and active flag, register and permit numbers, location, office contact fields, a print flag and
 * the full text of a data file. ZnajdzIdentyfikator finds an entry by its register identifier
 * through a given session, treating blank identifiers as no match. ToString joins the name, tax
 * number, department and address into one line.
 */
using System.ComponentModel;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Optimistic locking makes a save fail if another session changed the row since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_UrzadGminy : XPLiteObject, IdsObiekt
    {
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue<int>(nameof(Id), ref fId, value); }
        int fId;

        [DisplayName("UUID")]
        [Size(40)]
        public string UUID { get => fUUID; set => SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        string fUUID;

        [Size(512)]
        [DisplayName("Nazwa")]
        public string Nazwa { get => fNazwa; set => SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        string fNazwa;

        /// <summary>
        /// The tax number is stored as text of at most 20 characters, so its formatting is kept
        /// exactly as entered.
        /// </summary>
        [Size(20)]
        [DisplayName("NIP")]
        public string NIP { get => fNIP; set => SetPropertyValue<string>(nameof(NIP), ref fNIP, value); }
        string fNIP;

        [DisplayName("Adres")]
        [Size(1024)]
        public string Adres { get => fAdres; set => SetPropertyValue<string>(nameof(Adres), ref fAdres, value); }
        string fAdres;

        [Size(512)]
        [DisplayName("Wydział")]
        public string Wydzial { get => fWydzial; set => SetPropertyValue<string>(nameof(Wydzial), ref fWydzial, value); }
        string fWydzial;

        /// <summary>
        /// Stored only; nothing in this class filters or checks by this flag.
        /// </summary>
        [DisplayName("Aktywny")]
        public bool Aktywny
        {
            get { return fAktywny; }
            set { SetPropertyValue<bool>(nameof(Aktywny), ref fAktywny, value); }
        }
        bool fAktywny;

        /// <summary>
        /// The entry's identifier in the register (the municipality's, or the number of a data file of the municipalities); Gmina.BDO_Identyfikator points at it.
        /// </summary>
        [Size(64)]
        [DisplayName("Identyfikator")]
        public string Identyfikator { get => fIdentyfikator; set => SetPropertyValue<string>(nameof(Identyfikator), ref fIdentyfikator, value); }
        string fIdentyfikator;

        /// <summary>
        /// The registration and permit numbers are free text and independent of Identyfikator,
        /// which alone is used for lookups.
        /// </summary>
        [Size(64)]
        [DisplayName("Numer rejestrowy")]
        public string NumerRejestrowy { get => fNumerRejestrowy; set => SetPropertyValue<string>(nameof(NumerRejestrowy), ref fNumerRejestrowy, value); }
        string fNumerRejestrowy;

        [Size(255)]
        [DisplayName("Numer zezwolenia")]
        public string NumerZezwolenia { get => fNumerZezwolenia; set => SetPropertyValue<string>(nameof(NumerZezwolenia), ref fNumerZezwolenia, value); }
        string fNumerZezwolenia;

        [Size(255)]
        [DisplayName("Powiat")]
        public string Powiat { get => fPowiat; set => SetPropertyValue<string>(nameof(Powiat), ref fPowiat, value); }
        string fPowiat;

        [Size(255)]
        [DisplayName("Województwo")]
        public string Wojewodztwo { get => fWojewodztwo; set => SetPropertyValue<string>(nameof(Wojewodztwo), ref fWojewodztwo, value); }
        string fWojewodztwo;

        [Size(512)]
        [DisplayName("Urząd - nazwa")]
        public string Urzad_Nazwa { get => fUrzad_Nazwa; set => SetPropertyValue<string>(nameof(Urzad_Nazwa), ref fUrzad_Nazwa, value); }
        string fUrzad_Nazwa;

        [Size(255)]
        [DisplayName("Urząd - ulica")]
        public string Urzad_Ulica { get => fUrzad_Ulica; set => SetPropertyValue<string>(nameof(Urzad_Ulica), ref fUrzad_Ulica, value); }
        string fUrzad_Ulica;

        [Size(255)]
        [DisplayName("Urząd - miasto")]
        public string Urzad_Miasto { get => fUrzad_Miasto; set => SetPropertyValue<string>(nameof(Urzad_Miasto), ref fUrzad_Miasto, value); }
        string fUrzad_Miasto;

        /// <summary>
        /// At most 10 characters, enough for a postal code with a separator.
        /// </summary>
        [Size(10)]
        [DisplayName("Urząd - kod pocztowy")]
        public string Urzad_KodPocztowy { get => fUrzad_KodPocztowy; set => SetPropertyValue<string>(nameof(Urzad_KodPocztowy), ref fUrzad_KodPocztowy, value); }
        string fUrzad_KodPocztowy;

        [Size(64)]
        [DisplayName("Urząd - telefon")]
        public string Urzad_Telefon { get => fUrzad_Telefon; set => SetPropertyValue<string>(nameof(Urzad_Telefon), ref fUrzad_Telefon, value); }
        string fUrzad_Telefon;

        [Size(64)]
        [DisplayName("Urząd - faks")]
        public string Urzad_Faks { get => fUrzad_Faks; set => SetPropertyValue<string>(nameof(Urzad_Faks), ref fUrzad_Faks, value); }
        string fUrzad_Faks;

        [Size(255)]
        [DisplayName("Urząd - adres e-mail")]
        public string Urzad_AdresEmail { get => fUrzad_AdresEmail; set => SetPropertyValue<string>(nameof(Urzad_AdresEmail), ref fUrzad_AdresEmail, value); }
        string fUrzad_AdresEmail;

        [Size(255)]
        [DisplayName("Urząd - strona WWW")]
        public string Urzad_StronaWWW { get => fUrzad_StronaWWW; set => SetPropertyValue<string>(nameof(Urzad_StronaWWW), ref fUrzad_StronaWWW, value); }
        string fUrzad_StronaWWW;

        [Size(255)]
        [DisplayName("Urząd - osoba kontaktowa")]
        public string Urzad_OsobaKontaktowa { get => fUrzad_OsobaKontaktowa; set => SetPropertyValue<string>(nameof(Urzad_OsobaKontaktowa), ref fUrzad_OsobaKontaktowa, value); }
        string fUrzad_OsobaKontaktowa;

        /// <summary>
        /// Entries the municipal data table offers for printing (the data files a municipality's
        /// figures are imported from).
        /// </summary>
        [DisplayName("Wydrukować w tabeli")]
        public bool WydrukowacWTabeli { get => fWydrukowacWTabeli; set => SetPropertyValue<bool>(nameof(WydrukowacWTabeli), ref fWydrukowacWTabeli, value); }
        bool fWydrukowacWTabeli;

        /// <summary>
        /// The text of the entry's data file: one field a line, "name: value" (Iqua2024 reads it).
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [DisplayName("Treść pliku danych")]
        public string TrescPliku { get => fTrescPliku; set => SetPropertyValue<string>(nameof(TrescPliku), ref fTrescPliku, value); }
        string fTrescPliku;

        /// <summary>
        /// The entry whose Identyfikator equals the given one (compared exactly), or null when
        /// there is none or the identifier is blank.
        /// </summary>
        public static BDO_UrzadGminy ZnajdzIdentyfikator(Session Sesja, string Identyfikator)
        {
            // Returning early keeps a blank or whitespace identifier from ever matching rows whose
            // Identyfikator is null or empty.
            if (string.IsNullOrWhiteSpace(Identyfikator)) return null;
            // BinaryOperator with no operator type compares for equality, and FindObject returns
            // one matching object or null; with duplicate identifiers this code does not decide
            // which one comes back.
            return Sesja.FindObject<BDO_UrzadGminy>(new DevExpress.Data.Filtering.BinaryOperator(nameof(Identyfikator), Identyfikator));
        }

        /// <summary>
        /// The session constructor is the normal one; the parameterless one binds the object to
        /// XPO's default session.
        /// </summary>
        public BDO_UrzadGminy(Session session) : base(session) { }
        public BDO_UrzadGminy() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// E.g. Nazwa "A", NIP "1", Wydzial "W", Adres "X" gives "A (1), W, X"; a null NIP gives "A
        /// (), W, X".
        /// </summary>
        public override string ToString() => $"{this.Nazwa} ({this.NIP}), {this.Wydzial}, {this.Adres}";
    }
}
