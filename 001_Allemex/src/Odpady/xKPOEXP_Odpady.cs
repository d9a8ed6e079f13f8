/*
 * Holds one waste line of an xKPOEXP document as an XPO persistent object in table pozycje_kpoexp,
 * linked to its document through dokument_id. Each stored property sets its value through
 * SetPropertyValue, so XPO tracks every change until the session saves. The line can point to
 * KEZSEiE and xKEO register cards, and KartaEwidencji turns them into one display label. The
 * non-persistent Ilosc properties at the end expose MasaOdpadow in kg and in Mg. They also split
 * it into received or handed-over amounts according to the Typ of the owning document.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    /// <summary>
    /// Maps the class to table pozycje_kpoexp and turns on XPO's optimistic locking for it.
    /// </summary>
    [Persistent("pozycje_kpoexp")]
    [OptimisticLocking(true)]
    public class xKPOEXP_Odpady : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) has the key generated when the row is first saved, so a new, unsaved line
        /// still reads Id 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // Each setter goes through SetPropertyValue, which stores the value and raises XPO's
            // change notification. Writing the backing field directly would skip change tracking,
            // and the save could miss the new value.
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        xKPOEXP fDokument;
        /// <summary>
        /// The other end is the named association on xKPOEXP. XPO keeps the document's matching
        /// collection in step when Dokument is assigned.
        /// </summary>
        [Persistent("dokument_id"), Association("xKPOEXP-xKPOEXP_Odpady")]
        public xKPOEXP Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<xKPOEXP>("Dokument", ref fDokument, value); }
        }

        DateTime fData;
        [Persistent("data_pelna")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>("Data", ref fData, value); }
        }

        string fMiesiac;
        /// <summary>
        /// Month text stored on its own; nothing here derives it from Data or keeps the two in
        /// agreement.
        /// </summary>
        [Persistent("data_miesiac"), Size(255)]
        public string Miesiac
        {
            get { return fMiesiac; }
            set { SetPropertyValue<string>("Miesiac", ref fMiesiac, value); }
        }

        DateTime fDataWystawienia;
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }

        string fRodzajOdpadu;
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        string fKodOdpadu;
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }

        decimal fMasaOdpadow;
        [Persistent("masa_odpadow")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue<decimal>("MasaOdpadow", ref fMasaOdpadow, value); }
        }

        string fJednostka;
        /// <summary>
        /// Without a Persistent attribute, XPO stores this in a column named after the property
        /// (Jednostka).
        /// </summary>
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }

        string fNumerRejestracyjny;
        [Persistent("numer_rejestracyjny"), Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue<string>("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }

        int fPrzekazujacy;
        /// <summary>
        /// A plain int id, not a reference, so XPO neither loads nor checks the contractor row; 0
        /// when unset.
        /// </summary>
        [Persistent("kontrahent_id_przekazujacy")]
        public int Przekazujacy
        {
            get { return fPrzekazujacy; }
            set { SetPropertyValue<int>("Przekazujacy", ref fPrzekazujacy, value); }
        }

        KEZSEiE fKEZSEiE;
        /// <summary>
        /// Reference to a KEZSEiE card, saved as its key in column id_keo_agd; null when the line
        /// has no such card.
        /// </summary>
        [Persistent("id_keo_agd")]
        public KEZSEiE KEZSEiE
        {
            get { return fKEZSEiE; }
            set { SetPropertyValue<KEZSEiE>("KEZSEiE", ref fKEZSEiE, value); }
        }

        xKEO fKEO;
        [Persistent("id_keo")]
        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue<xKEO>("KEO", ref fKEO, value); }
        }

        [NonPersistent()]
        public string KartaEwidencji
        {
            get
            {
                // Each present card adds its prefix and Numer/Rok, and the parts are joined with
                // no separator. A KEZSEiE with Numer 12 and Rok 7 and no KEO gives "KEŚ-D: 12/7".
                // With neither card the result is an empty string, not null.
                return (KEZSEiE != null ? $"KEŚ-D: {KEZSEiE.Numer}/{KEZSEiE.Rok}" : "") +
                (KEO != null ? $"KEO-D: {KEO.Numer}/{KEO.Rok}" : "");
            }
        }

        int fWZSEE;
        /// <summary>
        /// WZSEE and KEOS are plain int ids like Przekazujacy and stay 0 until assigned.
        /// </summary>
        [Persistent("id_wzsee")]
        public int WZSEE
        {
            get { return fWZSEE; }
            set { SetPropertyValue<int>("WZSEE", ref fWZSEE, value); }
        }

        int fKEOS;
        [Persistent("id_keos")]
        public int KEOS
        {
            get { return fKEOS; }
            set { SetPropertyValue<int>("KEOS", ref fKEOS, value); }
        }

        /// <summary>
        /// No Persistent attribute, so XPO saves this reference in a column named after the
        /// property, KEOP.
        /// </summary>
        Allemex.DemontazPojazdow.KEOP fKEOP;
        public Allemex.DemontazPojazdow.KEOP KEOP
        {
            get { return fKEOP; }
            set { SetPropertyValue<Allemex.DemontazPojazdow.KEOP>("KEOP", ref fKEOP, value); }
        }

        int fZrodloPochodzenia;
        [Persistent("zrodlo_pochodzenia")]
        public int ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set { SetPropertyValue<int>("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }
        }

        int fTypPrzekazania;
        [Persistent("typ_przekazania")]
        public int TypPrzekazania
        {
            get { return fTypPrzekazania; }
            set { SetPropertyValue<int>("TypPrzekazania", ref fTypPrzekazania, value); }
        }

        decimal fCenaNetto;
        /// <summary>
        /// CenaNetto and WartoscNetto are stored as given; nothing in this class computes either
        /// one from the other or from MasaOdpadow.
        /// </summary>
        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }

        decimal fKosztMagazynowy;
        /// <summary>
        /// Stored like KEOP, in a column named after the property.
        /// </summary>
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue<decimal>("KosztMagazynowy", ref fKosztMagazynowy, value); }
        }

        decimal fWartoscNetto;
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }

        int fIdOddzialu;
        [Persistent("id_oddzialu")]
        public int IdOddzialu
        {
            get { return fIdOddzialu; }
            set { SetPropertyValue<int>("IdOddzialu", ref fIdOddzialu, value); }
        }

        Magazyn fMagazyn;
        [Persistent("id_magazynu")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); }
        }

        string fNazwaTowaru;
        [Persistent("nazwa_towaru"), Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        string fOpisTowaru;
        /// <summary>
        /// Size(-1) asks XPO for an unlimited-length text column, unlike the fixed sizes on the
        /// other strings.
        /// </summary>
        [Persistent("opis_towaru"), Size(-1)]
        public string OpisTowaru
        {
            get { return fOpisTowaru; }
            set { SetPropertyValue<string>("OpisTowaru", ref fOpisTowaru, value); }
        }

        int fIloscSztuk;
        [Persistent("ilosc_sztuk")]
        public int IloscSztuk
        {
            get { return fIloscSztuk; }
            set { SetPropertyValue<int>("IloscSztuk", ref fIloscSztuk, value); }
        }

        decimal fCenaZrodlowa;
        [Persistent("cena_zrodlowa")]
        public decimal CenaZrodlowa
        {
            get { return fCenaZrodlowa; }
            set { SetPropertyValue<decimal>("CenaZrodlowa", ref fCenaZrodlowa, value); }
        }

        public xKPOEXP_Odpady(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// Binds the object to XPO's default session rather than the caller's session. References
        /// to objects of another session, such as a Dokument, are rejected by XPO, so code working
        /// in its own session should use the Session constructor.
        /// </summary>
        public xKPOEXP_Odpady() : base(Session.DefaultSession) { }
        /// <summary>
        /// XPO calls this only for newly created lines, not loaded ones. Because it sets nothing, a
        /// new line starts with zero numbers, null strings and references, and DateTime.MinValue
        /// dates.
        /// </summary>
        public override void AfterConstruction()
        {
        }

        /// <summary>The line's quantity (kg): its waste mass; IloscMg is the same in tonnes (Mg).</summary>
        [NonPersistent]
        public decimal Ilosc => MasaOdpadow;
        /// <summary>
        /// Plain decimal division by 1000: 2500 kg gives 2.5 Mg, with no rounding.
        /// </summary>
        [NonPersistent]
        public decimal IloscMg => Ilosc / 1000;
        /// <summary>The quantity when its card receives (Typ 0 "Przyjęcie"), otherwise 0.</summary>
        [NonPersistent]
        public decimal Ilosc_Przyjeto => Dokument != null && Dokument.Typ == 0 ? Ilosc : 0;
        /// <summary>
        /// Follows Ilosc_Przyjeto, so it is 0 whenever that is 0. For example, 1500 kg received
        /// gives 1.5.
        /// </summary>
        [NonPersistent]
        public decimal IloscMg_Przyjeto => Ilosc_Przyjeto / 1000;
        /// <summary>The quantity when its card hands over (Typ 1 "Wydanie"), otherwise 0.</summary>
        [NonPersistent]
        public decimal Ilosc_Przekazano => Dokument != null && Dokument.Typ == 1 ? Ilosc : 0;
        /// <summary>
        /// A line counts in at most one of the received and handed-over pairs. If Dokument is null
        /// or its Typ is neither 0 nor 1, both pairs are 0 and only Ilosc and IloscMg carry the
        /// mass.
        /// </summary>
        [NonPersistent]
        public decimal IloscMg_Przekazano => Ilosc_Przekazano / 1000;
    }

}
