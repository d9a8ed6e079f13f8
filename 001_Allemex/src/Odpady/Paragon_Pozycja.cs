/*
 * Persists one line of a Paragon receipt through XPO: goods name and id, VAT rate and its name,
 * prices before and after discount, a whole-piece quantity, discount and unit. Suma lives only in
 * memory and has to be set by the code using the line. WartoscVAT and WartoscBrutto derive from
 * it, treating Suma as a gross amount. Setting Dokument links the line into the receipt through
 * their shared association.
 */
using System;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;
using Allemex.Odpady;
using Allemex.Ustawienia;
using DevExpress.Utils;

namespace Allemex.Odpady
{
    /// <summary>
    /// Saving throws if another session changed the row since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Paragon_Pozycja : XPLiteObject
    {
        private int fId;
        private String fNazwaTowaru;
        private int fID_Towaru;
        private int fStawkaVat;
        private String fNazwaStawki;
        private decimal fCena;
        private decimal fCena_PrzedRabatem;
        /// <summary>
        /// An unsigned quantity holds only whole, non-negative piece counts.
        /// </summary>
        private uint fIloscSztuk;
        private decimal fSuma;
        private decimal fRabat;
        private int fTypRabatu;
        private Paragon fDokument;

        public Paragon_Pozycja(Session session) : base(session) { }

        /// <summary>
        /// Without a session argument, XPO attaches the line to its default session.
        /// </summary>
        public Paragon_Pozycja()
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }
        public int ID_Towaru
        {
            get { return fID_Towaru; }
            set { SetPropertyValue<int>(nameof(ID_Towaru), ref fID_Towaru, value); }
        }
        public int StawkaVat
        {
            get { return fStawkaVat; }
            set { SetPropertyValue<int>(nameof(StawkaVat), ref fStawkaVat, value); }
        }
        public string NazwaStawki
        {
            get { return fNazwaStawki; }
            set { SetPropertyValue<string>(nameof(NazwaStawki), ref fNazwaStawki, value); }
        }
        public decimal Cena
        {
            get
            {
                return fCena;
            }
            set
            {
                SetPropertyValue(nameof(Cena), ref fCena, value);
            }
        }
        public decimal Cena_PrzedRabatem
        {
            get
            {
                return fCena_PrzedRabatem;
            }
            set
            {
                SetPropertyValue(nameof(Cena_PrzedRabatem), ref fCena_PrzedRabatem, value);
            }
        }
        public uint IloscSztuk
        {
            get { return fIloscSztuk; }
            set { SetPropertyValue<uint>(nameof(IloscSztuk), ref fIloscSztuk, value); }
        }
        /// <summary>
        /// Not stored: after loading, Suma is 0 until code sets it, and WartoscVAT and
        /// WartoscBrutto follow it.
        /// </summary>
        [NonPersistent]
        public decimal Suma
        {
            get
            {
                return fSuma;
            }
            set
            {
                SetPropertyValue(nameof(Suma), ref fSuma, value);
            }
        }
        [NonPersistent]
        public decimal WartoscVAT
        {
            // Extracts the VAT contained in the gross Suma as Suma / (1 + rate) * rate, with rate
            // = StawkaVat / 100. Suma 123 at StawkaVat 23 gives 123 / 1.23 * 0.23 = 23, and
            // StawkaVat 0 gives 0. The rate is computed as a double before the decimal cast.
            get { return Suma / (decimal)(1 + (StawkaVat / 100.0)) * (decimal)(StawkaVat / 100.0); }
        }
        [NonPersistent]
        public decimal WartoscBrutto
        {
            // Suma is already gross, so it is returned unchanged.
            get { return Suma; }
        }
        public decimal Rabat
        {
            get { return fRabat; }
            set { SetPropertyValue(nameof(Rabat), ref fRabat, value); }
        }
        public int TypRabatu
        {
            get { return fTypRabatu; }
            set { SetPropertyValue<int>(nameof(TypRabatu), ref fTypRabatu, value); }
        }
        string fJednostka;
        int fTypStawki, fType;
        /// <summary>
        /// Size(20) limits the unit column to 20 characters.
        /// </summary>
        [Size(20)]
        public string Jednostka { get { return fJednostka; } set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); } }

        /// <summary>The VAT rate kind chosen (an item of Paragon.ListaStawek).</summary>
        public int TypStawki { get { return fTypStawki; } set { SetPropertyValue<int>(nameof(TypStawki), ref fTypStawki, value); } }

        /// <summary>The number of the price list the line is priced from (see Paragon_Pozycja_Czesc).</summary>
        public int Type { get { return fType; } set { SetPropertyValue<int>(nameof(Type), ref fType, value); } }

        /// <summary>The operator of the line: the receipt's.</summary>
        [NonPersistent]
        public Allemex.Dodatki.Uzytkownik ParOperator => Dokument?.ParOperator;

        /// <summary>The part the line sells (the goods of ID_Towaru).</summary>
        [NonPersistent]
        public Paragon_Pozycja_Czesc Czesc => new Paragon_Pozycja_Czesc(this);

        /// <summary>
        /// The association name has to match the collection on Paragon. Assigning Dokument adds the
        /// line to that collection, and clearing it removes the line.
        /// </summary>
        [Association("Paragon-Paragon_Pozycja")]
        public Paragon Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }
    }
}
