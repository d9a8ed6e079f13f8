/*
 * Holds one line item as an XPO persistent object stored with optimistic locking. It records
 * product code and name, waste code and type, unit, quantity, net price, the VAT rate as a number
 * and a name, and net, VAT and gross amounts. Each line links to a parent
 * PotwierdzenieWystawieniaKontenera through a named association. Every setter goes through
 * SetPropertyValue, so XPO tracks the change. Amounts are stored exactly as assigned, because the
 * class itself computes none of them.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking, XPO keeps a lock field and refuses to save a row that another
    /// session changed after this one loaded it.
    /// </summary>
    [OptimisticLocking(true)]
    public class PWK_Pozycja : XPLiteObject
    {
        int fId;
        PotwierdzenieWystawieniaKontenera fDokument;
        string fKodTowaru;
        string fNazwaTowaru;
        string fKodOdpadu;
        string fRodzajOdpadu;
        string fJednostka;
        decimal fIlosc;
        decimal fCenaNetto;
        decimal fWartoscNetto;
        decimal fStawkaVAT_Wartosc;
        string fStawkaVAT_Nazwa;
        decimal fWartoscVAT;
        decimal fWartoscBrutto;

        /// <summary>
        /// XPO uses this constructor both for new objects in a given session and when it
        /// materialises loaded rows.
        /// </summary>
        public PWK_Pozycja(Session session)
            : base(session)
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here or place it only when necessary.
        }

        /// <summary>
        /// The parameterless base constructor binds the object to XPO's default session.
        /// </summary>
        public PWK_Pozycja()
            : base()
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }


        #region Deklaracje dodatkowe zmiennych
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        /// <summary>
        /// The association name must match the one on the parent's collection, so renaming one side
        /// alone breaks the link.
        /// </summary>
        [Association("PotwierdzenieWystawieniaKontenera-PWK_Pozycja")]
        public PotwierdzenieWystawieniaKontenera Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<PotwierdzenieWystawieniaKontenera>("Dokument", ref fDokument, value); }
        }

        /// <summary>
        /// Size sets the database column length, which limits stored codes and names to 255
        /// characters.
        /// </summary>
        [Size(255)]
        public string KodTowaru
        {
            get { return fKodTowaru; }
            set { SetPropertyValue<string>("KodTowaru", ref fKodTowaru, value); }
        }

        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        [Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }

        /// <summary>
        /// At 512 characters, this waste-type column is the widest text column in the class.
        /// </summary>
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }

        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
        }

        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }

        /// <summary>
        /// Stored, not computed here; the edit dialog sets it to Ilosc times CenaNetto rounded to
        /// two decimals.
        /// </summary>
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }

        /// <summary>
        /// Numeric rate kept next to its display name StawkaVAT_Nazwa, so the line keeps the rate
        /// it was priced with.
        /// </summary>
        public decimal StawkaVAT_Wartosc
        {
            get { return fStawkaVAT_Wartosc; }
            set { SetPropertyValue<decimal>("StawkaVAT_Wartosc", ref fStawkaVAT_Wartosc, value); }
        }

        [Size(255)]
        public string StawkaVAT_Nazwa
        {
            get { return fStawkaVAT_Nazwa; }
            set { SetPropertyValue<string>("StawkaVAT_Nazwa", ref fStawkaVAT_Nazwa, value); }
        }

        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue<decimal>("WartoscVAT", ref fWartoscVAT, value); }
        }

        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue<decimal>("WartoscBrutto", ref fWartoscBrutto, value); }
        }
        #endregion
    }
}
