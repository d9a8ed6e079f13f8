/*
 * Persistent XPO record for one line of an RW-Odpady document, stored in the RWOdpadyPozycja table
 * with optimistic locking. Most stored values sit in private fields that their properties write
 * through SetPropertyValue, so the session is told of each change. The line links to its parent
 * document, a warehouse and a waste record card. Komentarz is a delayed column that is read only
 * when first needed. Non-persistent members either hold screen state or expose the stored values
 * under other names. A further group of auto-properties is stored without any change notification.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Pozycja dokumentu RW-Odpady
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("RWOdpadyPozycja")]
    public class xRWOdpady_Pozycja : XPLiteObject
    {
        /// <summary>
        /// Key(true) on Id makes the database generate this value on insert, so a line that has not
        /// been saved yet still holds 0.
        /// </summary>
        private int fId;
        private int fLp;
        private xRWOdpady fDokument;
        private Magazyn fMagazyn;
        private DateTime fDataWystawienia;
        private string fIndeksMagazynowy;
        private string fNazwaTowaru;
        private string fKodOdpadu;
        private string fRodzajOdpadu;
        /// <summary>
        /// Stored as given, like CenaNetto below; this class derives neither price from the other.
        /// </summary>
        private decimal fZrodlowaCenaNetto;
        private decimal fCenaNetto;
        private decimal fIloscTowaru;
        private string fJednostka;
        /// <summary>
        /// Nothing here computes this from CenaNetto and IloscTowaru, so whoever sets those values
        /// keeps the three consistent, for example 2.5 × 4 = 10.
        /// </summary>
        private decimal fWartoscNetto;
        private decimal fKosztMagazynowy;
        private string fOpisPozycji;
        private xKEO fKartaEwidencji;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public xRWOdpady_Pozycja()
            : base() { }

        /// <summary>
        /// Konstruktor z sesją
        /// </summary>
        public xRWOdpady_Pozycja(Session session)
            : base(session) { }

        /// <summary>
        /// Inicjalizacja przy tworzeniu obiektu
        /// </summary>
        public override void AfterConstruction()
        {
            // Only the base initialization runs, so a new line starts with zero numbers, null
            // strings and references, and DateTime.MinValue for DataWystawienia.
            base.AfterConstruction();
        }

        /// <summary>
        /// Identyfikator pozycji
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue assigns the field and raises the change for the session; each
            // property backed by a private field follows the same pattern.
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Numer pozycji
        /// </summary>
        public int Lp
        {
            get { return fLp; }
            // Lp is the number shown on the document, separate from the generated Id; the
            // RWOdpadyLp alias below writes to it too.
            set { SetPropertyValue(nameof(Lp), ref fLp, value); }
        }

        /// <summary>
        /// Dokument nadrzędny
        /// </summary>
        [Association("xRWOdpady-xRWOdpady_Pozycja")]
        [Persistent("DokumentId")]
        public xRWOdpady Dokument
        {
            get { return fDokument; }
            // Reassigning moves the line to another document; the RWOdpady alias routes through
            // this setter, so both names change one stored column, DokumentId.
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }

        /// <summary>
        /// Magazyn
        /// </summary>
        [Persistent("IdMagazynu")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            // The reference is stored as the IdMagazynu column, not under the property's name.
            set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
        }

        /// <summary>
        /// Data wystawienia
        /// </summary>
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        /// <summary>
        /// Indeks magazynowy
        /// </summary>
        [Size(255)]
        public string IndeksMagazynowy
        {
            get { return fIndeksMagazynowy; }
            set { SetPropertyValue(nameof(IndeksMagazynowy), ref fIndeksMagazynowy, value); }
        }

        /// <summary>
        /// Nazwa towaru
        /// </summary>
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }

        /// <summary>
        /// Kod odpadu
        /// </summary>
        [Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        /// <summary>
        /// Rodzaj odpadu
        /// </summary>
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }

        /// <summary>
        /// Źródłowa cena netto
        /// </summary>
        public decimal ZrodlowaCenaNetto
        {
            get { return fZrodlowaCenaNetto; }
            set { SetPropertyValue(nameof(ZrodlowaCenaNetto), ref fZrodlowaCenaNetto, value); }
        }

        /// <summary>
        /// Cena netto
        /// </summary>
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
        }

        /// <summary>
        /// Ilość towaru
        /// </summary>
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value); }
        }

        /// <summary>
        /// Jednostka miary
        /// </summary>
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }
        }

        /// <summary>
        /// Wartość netto
        /// </summary>
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        /// <summary>
        /// Koszt magazynowy
        /// </summary>
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        }

        /// <summary>
        /// Opis pozycji
        /// </summary>
        [Size(512)]
        public string OpisPozycji
        {
            get { return fOpisPozycji; }
            set { SetPropertyValue(nameof(OpisPozycji), ref fOpisPozycji, value); }
        }

        /// <summary>
        /// Flaga nowej pozycji
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; }

        /// <summary>
        /// Flaga
        /// </summary>
        [NonPersistent]
        public bool Flaga { get; set; }

        /// <summary>
        /// Karta ewidencji
        /// </summary>
        public xKEO KartaEwidencji
        {
            get { return fKartaEwidencji; }
            // The card is usually set by lookup code that matches it on receiver, year and
            // KodOdpadu, so changing KodOdpadu afterwards leaves an older card in place.
            set { SetPropertyValue(nameof(KartaEwidencji), ref fKartaEwidencji, value); }
        }

        /// <summary>
        /// Komentarz
        /// </summary>
        [Size(-1), Delayed]
        public string Komentarz
        {
            // The column has unlimited size (Size(-1)), so it is read from the database on first
            // access instead of with the rest of the row.
            get { return GetDelayedPropertyValue<string>(nameof(Komentarz)); }
            set { SetDelayedPropertyValue(nameof(Komentarz), value); }
        }
    
        /// <summary>
        /// KodTowaru, Ilosc and RodzajOdpaduOznaczKod are read-only and not stored; they return
        /// IndeksMagazynowy, IloscTowaru and KodOdpadu unchanged.
        /// </summary>
        [NonPersistent]
        public string KodTowaru => IndeksMagazynowy;
        [NonPersistent]
        public decimal Ilosc => IloscTowaru;
        [NonPersistent]
        public string RodzajOdpaduOznaczKod => KodOdpadu;
        /// <summary>
        /// This is a plain auto-property, so XPO stores it as a column, but setting it raises no
        /// change notification the way SetPropertyValue does.
        /// </summary>
        [Size(255)]
        public string GrupaTowaru { get; set; }

        // The line as the trade (ERP) layer names it: its document and number, and the receipt it
        // is issued from (RWOPrzyjecie, settled against the receipt record RWOdpRZRozPrzRecNum).
        [NonPersistent]
        public xRWOdpady RWOdpady { get { return Dokument; } set { Dokument = value; } }
        /// <summary>
        /// A write through RWOdpadyLp goes to Lp, so renumbering under either name changes the same
        /// stored value.
        /// </summary>
        [NonPersistent]
        public int RWOdpadyLp { get { return Lp; } set { Lp = value; } }
        /// <summary>
        /// A write here sets IndeksMagazynowy, which also changes what KodTowaru returns.
        /// </summary>
        [NonPersistent]
        public string RWOIndeksWlasny { get { return IndeksMagazynowy; } set { IndeksMagazynowy = value; } }
        [NonPersistent]
        public string RWOJednostka { get { return Jednostka; } set { Jednostka = value; } }
        /// <summary>
        /// A write here sets NazwaTowaru.
        /// </summary>
        [NonPersistent]
        public string RWONazwa { get { return NazwaTowaru; } set { NazwaTowaru = value; } }
        /// <summary>
        /// From here to the end, the RW-prefixed members are auto-properties without backing
        /// fields, stored by default but set without notification.
        /// </summary>
        public int RWOdpRZRozPrzRecNum { get; set; }
        public decimal RWODopuszczalnyProcentOdpadow { get; set; }
        [Size(255)]
        public string RWODowRW { get; set; }
        [Size(10)]
        public string RWOKodKrajuPochodzeniaTowaru { get; set; }
        [Size(50)]
        public string RWOKodPKWiU { get; set; }
        [Size(50)]
        public string RWOKodTaryfyCelnej { get; set; }
        [Size(50)]
        public string RWOKodTowaru { get; set; }
        [Size(50)]
        public string RWOKodUslugi { get; set; }
        public decimal RWOKwota20 { get; set; }
        public decimal RWOKwota21 { get; set; }
        /// <summary>
        /// This reference to a receipt is held in an auto-property, so assigning it does not go
        /// through SetPropertyValue either.
        /// </summary>
        public Allemex.Magazyn.Przyjecie RWOPrzyjecie { get; set; }
        public decimal RWSkompensowanaWaga { get; set; }
        /// <summary>
        /// SizeAttribute.Unlimited lets this column hold text of any length; unlike Komentarz, it
        /// is not marked Delayed, so it loads with the row.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string RWSzczegolyPozycjiRW { get; set; }
    }
}
