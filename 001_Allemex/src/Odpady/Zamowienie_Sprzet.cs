/*
 * Stores one equipment line of an order as an XPO record. It holds the waste code and kind,
 * product name, price, quantity and unit, VAT rate name, and the net, VAT and gross amounts. It
 * also carries group and kind identifiers and links to a KPO document and one of its items. The
 * class only holds values; nothing here computes the amounts or checks them against each other.
 * Each setter goes through SetPropertyValue, so XPO tracks the change for saving and for the
 * optimistic-locking check.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking on, XPO refuses to save a row that another session changed after
    /// this one loaded it.
    /// </summary>
    [OptimisticLocking(true)]
    public class Zamowienie_Sprzet : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Owning order. The association name has to match the one on the order's collection side
        /// for XPO to pair the two ends.
        /// </summary>
        Zamowienie fDokument;
        /// <summary>
        /// Position number within the order; nothing here assigns or renumbers it.
        /// </summary>
        int fLp;
        string fKodOdpadu;
        string fRodzajOdpadu;
        decimal fCenaNetto;
        decimal fIlosc;
        string fJednostka;
        string fNazwaTowaru;
        string fStawkaVAT_Nazwa;
        /// <summary>
        /// The three amounts are stored as given; nothing in this class derives them from
        /// CenaNetto, Ilosc or the VAT rate.
        /// </summary>
        decimal fWartoscNetto;
        decimal fWartoscVAT;
        decimal fWartoscBrutto;
        /// <summary>
        /// Quantity is kept separately in kilograms and megagrams; the two are not converted into
        /// each other here.
        /// </summary>
        decimal fIlosc_Kg;
        decimal fIlosc_Mg;
        /// <summary>
        /// Numeric position type, with its text kept in TypPozycji_Opis; the two are set
        /// independently.
        /// </summary>
        int fTypPozycji;
        string fTypPozycji_Opis;

        string fDodatkowe;
        string fNumerGrupy;
        string fNazwaGrupy;
        string fNumerRodzaju;
        string fNazwaRodzaju;
        /// <summary>
        /// Reference to a KPO document, with one of its items held in the next field. Both are
        /// plain references, not part of an association.
        /// </summary>
        xKPO fKPO;
        xKPO_Sprzet fPozycjaKPO;

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        [Association("Zamowienie-Zamowienie_Sprzet")]
        public Zamowienie Dokument
        {
            get { return fDokument; }

            set { SetPropertyValue<Zamowienie>("Dokument", ref fDokument, value); }
        }
        public int Lp
        {
            get { return fLp; }

            set { SetPropertyValue<int>("Lp", ref fLp, value); }
        }
        /// <summary>
        /// Size sets the database column length: 20 characters for codes and numbers, 255 or 512
        /// for names and descriptions.
        /// </summary>
        [Size(20)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }

        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }

        public decimal Ilosc
        {
            get { return fIlosc; }

            set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
        }

        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }

            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }

        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }

            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        [Size(255)]
        public string StawkaVAT_Nazwa
        {
            get { return fStawkaVAT_Nazwa; }
            set { SetPropertyValue<string>("StawkaVAT_Nazwa", ref fStawkaVAT_Nazwa, value); }
        }
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }

            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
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
        public decimal Ilosc_Kg
        {
            get { return fIlosc_Kg; }
            set { SetPropertyValue<decimal>("Ilosc_Kg", ref fIlosc_Kg, value); }
        }
        public decimal Ilosc_Mg
        {
            get { return fIlosc_Mg; }
            set { SetPropertyValue<decimal>("Ilosc_Mg", ref fIlosc_Mg, value); }
        }

        public int TypPozycji
        {
            get { return fTypPozycji; }
            set { SetPropertyValue<int>("TypPozycji", ref fTypPozycji, value); }
        }
        [Size(255)]
        public string TypPozycji_Opis
        {
            get { return fTypPozycji_Opis; }
            set { SetPropertyValue<string>("TypPozycji_Opis", ref fTypPozycji_Opis, value); }
        }
        [Size(255)]
        public string Dodatkowe
        {
            get { return fDodatkowe; }

            set { SetPropertyValue<string>("Dodatkowe", ref fDodatkowe, value); }
        }
        [Size(20)]
        public string NumerGrupy
        {
            get { return fNumerGrupy; }

            set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); }
        }
        [Size(512)]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }

            set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
        }
        [Size(20)]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }

            set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); }
        }
        [Size(255)]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }

            set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
        }
        public xKPO KPO
        {
            get { return fKPO; }

            set { SetPropertyValue<xKPO>("KPO", ref fKPO, value); }
        }
        public xKPO_Sprzet PozycjaKPO
        {
            get { return fPozycjaKPO; }

            set { SetPropertyValue<xKPO_Sprzet>("PozycjaKPO", ref fPozycjaKPO, value); }
        }

        /// <summary>
        /// The session constructor creates the row in the given session; the parameterless one uses
        /// XPO's default session.
        /// </summary>
        public Zamowienie_Sprzet(Session session) : base(session) { }
        public Zamowienie_Sprzet() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
