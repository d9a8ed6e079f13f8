/*
 * Maps one row of the table magazyn_pojazdy to an XPO persistent object whose properties store
 * identification, mass, price and status data, with references to a MagazynPojazdow, an
 * xPrzyjeciePojazdu, a KlasyfikacjaPojazdu and an xPZD. Every setter goes through
 * SetPropertyValue, so XPO tracks changes and saves them when the owning session commits. The
 * Czesci association links each row to its xMagazynPojazdow_Czesc rows, and PozostalaWartosc is
 * computed from two stored columns by an alias expression. The static ZnajdzPojazd resolves a row
 * for a PrzyjeciePojazdu_DZ document inside the caller's session, and Rok turns the stored
 * production year into a date.
 */
using System;
using DevExpress.Xpo;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Allemex.Odpady.DemontazPojazdow;
using DevExpress.XtraPrinting.Preview;
using System.Windows.Forms;
using Allemex.Dokumenty;

#pragma warning disable 1591

namespace Allemex.DemontazPojazdow {
    /// <summary>
    /// The Persistent attribute names the table, so renaming the class does not move the data.
    /// OptimisticLocking(true) turns on XPO's row version check for this XPLiteObject, so saving a
    /// row that another session changed since it was loaded fails with a lock exception instead of
    /// silently overwriting it.
    /// </summary>
    [Persistent("magazyn_pojazdy"), OptimisticLocking(true)]
    public class xMagazynSamochodow : XPLiteObject {
        /// <summary>
        /// Backing fields for the properties below, written only through SetPropertyValue so XPO
        /// records each change. On a new object the numbers start at 0, the booleans at false and
        /// the dates at DateTime.MinValue until something assigns them.
        /// </summary>
        private int fId;
        private Allemex.Odpady.DemontazPojazdow.MagazynPojazdow fMagazyn;
        private Allemex.DemontazPojazdow.xPrzyjeciePojazdu fZaswiadczenie;
        private int fTypDokumentu;
        private DateTime fDataPrzyjecia;
        private string fNazwaPojazdu;
        private string fMarka;
        private string fTyp;
        private string fModel;
        private string fNumerVIN;
        private string fNumerRejestracyjny;
        private string fDowodRejestracyjny;
        private string fKartaPojazdu;
        private int fLiczbaTablic;
        private string fUwagi;
        private string fKodOdpadu;
        private string fRodzajOdpadu;
        private decimal fMasaPojazdu;
        private decimal fMasaWlasna;
        private bool fKompletny;
        private bool fPrzetworzony;
        private bool fDemontowany;
        private string fJednostka;
        private decimal fCenaNetto;
        private decimal fWartoscNetto;
        private int fRokProdukcji;
        private bool fPodlegajacyUstawie;
        private string fKategoria;
        private DateTime fDataDemontazu;
        private string fDokumentDemontazu_Numer;
        private string fRodzajPaliwa;
        private string fPolozenie;
        private int fPojemnoscSilnika;
        private string fPojemnoscSilnika_Opis;
        private int fPrzebieg;
        private string fKolor;
        private int fMocKM;
        private bool fSpecjalny;
        private string fRodzajNadwozia;
        private int fIloscDrzwi;
        private decimal fPozostalaMasa;

        /// <summary>
        /// Without a session argument XPO places the object in its default session, so objects
        /// built this way cannot be mixed with objects from another session.
        /// </summary>
        public xMagazynSamochodow() : base() {
        }
        /// <summary>
        /// Normal constructor: the object belongs to the given session and is saved when that
        /// session or its unit of work commits.
        /// </summary>
        public xMagazynSamochodow(Session session) : base(session) {
        }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for rows loaded from the
        /// database, so initial defaults belong here and not in the constructors.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Key(true)]
        public int Id {
            get {
                return fId;
            }
            set {
                // The property name passed as a string must match the property exactly; a rename
                // that misses this literal breaks change notification for the property, as it does
                // in the other setters that use literals instead of nameof.
                SetPropertyValue("Id", ref fId, value);
            }
        }
        /// <summary>
        /// Stored as the key of the referenced MagazynPojazdow in column id_magazynu; XPO loads the
        /// referenced object when the property is read.
        /// </summary>
        [Persistent("id_magazynu")]
        public Allemex.Odpady.DemontazPojazdow.MagazynPojazdow Magazyn {
            get { return fMagazyn; }
            set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
        }
        /// <summary>
        /// Stored as the key of the referenced xPrzyjeciePojazdu in column id_dokumentu;
        /// ZnajdzPojazd searches on this reference when a DZ document names no row directly.
        /// </summary>
        [Persistent("id_dokumentu")]
        public Allemex.DemontazPojazdow.xPrzyjeciePojazdu Zaswiadczenie {
            get { return fZaswiadczenie; }
            set { SetPropertyValue(nameof(Zaswiadczenie), ref fZaswiadczenie, value); }
        }
        [Persistent("typ_dokumentu")]
        public int TypDokumentu {
            get {
                return fTypDokumentu;
            }
            set {
                SetPropertyValue("TypDokumentu", ref fTypDokumentu, value);
            }
        }
        [Persistent("data_przyjecia")]
        public DateTime DataPrzyjecia {
            get { return fDataPrzyjecia; }
            set {
                SetPropertyValue("DataPrzyjecia", ref fDataPrzyjecia, value);
            }
        }
        [Persistent("nazwa_pojazdu")]
        [Size(255)]
        public string NazwaPojazdu {
            get {
                return fNazwaPojazdu;
            }
            set {
                SetPropertyValue("NazwaPojazdu", ref fNazwaPojazdu, value);
            }
        }
        /// <summary>
        /// Without a Persistent attribute the column takes the property name, so renaming this
        /// property also renames the column XPO expects.
        /// </summary>
        [Size(255)]
        public string Marka {
            get {
                return fMarka;
            }
            set {
                SetPropertyValue("Marka", ref fMarka, value);
            }
        }
        [Size(255)]
        public string Typ {
            get {
                return fTyp;
            }
            set {
                SetPropertyValue("Typ", ref fTyp, value);
            }
        }
        [Size(255)]
        public string Model {
            get {
                return fModel;
            }
            set {
                SetPropertyValue("Model", ref fModel, value);
            }
        }
        [Persistent("numer_vin"), Size(50)]
        public string NumerVIN {
            get {
                return fNumerVIN;
            }
            set {
                SetPropertyValue("NumerVIN", ref fNumerVIN, value);
            }
        }
        [Persistent("numer_rejestracyjny"), Size(50)]
        public string NumerRejestracyjny {
            get {
                return fNumerRejestracyjny;
            }
            set {
                SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value);
            }
        }
        [Persistent("dowod_rejestracyjny"), Size(50)]
        public string DowodRejestracyjny {
            get {
                return fDowodRejestracyjny;
            }
            set {
                SetPropertyValue("DowodRejestracyjny", ref fDowodRejestracyjny, value);
            }
        }
        [Persistent("karta_pojazdu"), Size(50)]
        public string KartaPojazdu {
            get {
                return fKartaPojazdu;
            }
            set {
                SetPropertyValue("KartaPojazdu", ref fKartaPojazdu, value);
            }
        }
        [Persistent("liczba_tablic")]
        public int LiczbaTablic {
            get {
                return fLiczbaTablic;
            }
            set {
                SetPropertyValue("LiczbaTablic", ref fLiczbaTablic, value);
            }
        }
        /// <summary>
        /// SizeAttribute.Unlimited gives an unbounded text column, unlike the 255-character limit
        /// on the other descriptive strings.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Uwagi {
            get {
                return fUwagi;
            }
            set {
                SetPropertyValue("Uwagi", ref fUwagi, value);
            }
        }
        [Persistent("kod_odpadu"), Size(20)]
        public string KodOdpadu {
            get {
                return fKodOdpadu;
            }
            set {
                SetPropertyValue("KodOdpadu", ref fKodOdpadu, value);
            }
        }
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu {
            get {
                return fRodzajOdpadu;
            }
            set {
                SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value);
            }
        }
        /// <summary>
        /// MasaPojazdu and MasaWlasna are separate decimal columns; neither property sets or checks
        /// the other.
        /// </summary>
        [Persistent("masa_pojazdu")]
        public decimal MasaPojazdu {
            get { return fMasaPojazdu; }
            set {
                SetPropertyValue("MasaPojazdu", ref fMasaPojazdu, value);
            }
        }
        [Persistent("masa_wlasna")]
        public decimal MasaWlasna {
            get { return fMasaWlasna; }
            set {
                SetPropertyValue("MasaWlasna", ref fMasaWlasna, value);
            }
        }
        /// <summary>
        /// Kompletny, Przetworzony and Demontowany have no Persistent attribute, so each maps to a
        /// column named after the property and defaults to false on a new object.
        /// </summary>
        public bool Kompletny {
            get {
                return fKompletny;
            }
            set {
                SetPropertyValue("Kompletny", ref fKompletny, value);
            }
        }
        public bool Przetworzony {
            get {
                return fPrzetworzony;
            }
            set {
                SetPropertyValue("Przetworzony", ref fPrzetworzony, value);
            }
        }
        public bool Demontowany {
            get {
                return fDemontowany;
            }
            set {
                SetPropertyValue("Demontowany", ref fDemontowany, value);
            }
        }
        [Size(50)]
        public string Jednostka {
            get {
                return fJednostka;
            }
            set {
                SetPropertyValue("Jednostka", ref fJednostka, value);
            }
        }
        [Persistent("cena_netto")]
        public decimal CenaNetto {
            get { return fCenaNetto; }
            set {
                SetPropertyValue("CenaNetto", ref fCenaNetto, value);
            }
        }
        /// <summary>
        /// WartoscNetto is stored as given; nothing in this class recomputes it from CenaNetto.
        /// </summary>
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto {
            get { return fWartoscNetto; }
            set {
                SetPropertyValue("WartoscNetto", ref fWartoscNetto, value);
            }
        }
        [Persistent("rok_produkcji")]
        public int RokProdukcji {
            get {
                return fRokProdukcji;
            }
            set {
                SetPropertyValue("RokProdukcji", ref fRokProdukcji, value);
            }
        }
        [Persistent("podlegajacy_ustawie")]
        public bool PodlegajacyUstawie {
            get {
                return fPodlegajacyUstawie;
            }
            set {
                SetPropertyValue("PodlegajacyUstawie", ref fPodlegajacyUstawie, value);
            }
        }
        [NonPersistent]
        public string PodlegajacyUstawie_Opis {
            get {
                return null;
            }
        }
        [Size(50)]
        public string Kategoria {
            get {
                return fKategoria;
            }
            set {
                SetPropertyValue("Kategoria", ref fKategoria, value);
            }
        }
        [DisplayName("Data demontażu")]
        public DateTime DataDemontazu {
            get { return fDataDemontazu; }
            set {
                SetPropertyValue("DataDemontazu", ref fDataDemontazu, value);
            }
        }
        [Size(255)]
        public string DokumentDemontazu_Numer {
            get {
                return fDokumentDemontazu_Numer;
            }
            set {
                SetPropertyValue("DokumentDemontazu_Numer", ref fDokumentDemontazu_Numer, value);
            }
        }
        [Size(50)]
        public string RodzajPaliwa {
            get {
                return fRodzajPaliwa;
            }
            set {
                SetPropertyValue("RodzajPaliwa", ref fRodzajPaliwa, value);
            }
        }
        [Size(255)]
        public string Polozenie {
            get {
                return fPolozenie;
            }
            set {
                SetPropertyValue("Polozenie", ref fPolozenie, value);
            }
        }
        public int PojemnoscSilnika {
            get {
                return fPojemnoscSilnika;
            }
            set {
                SetPropertyValue("PojemnoscSilnika", ref fPojemnoscSilnika, value);
            }
        }
        [Size(255)]
        public string PojemnoscSilnika_Opis {
            get {
                return fPojemnoscSilnika_Opis;
            }
            set {
                SetPropertyValue("PojemnoscSilnika_Opis", ref fPojemnoscSilnika_Opis, value);
            }
        }
        public int Przebieg {
            get {
                return fPrzebieg;
            }
            set {
                SetPropertyValue("Przebieg", ref fPrzebieg, value);
            }
        }
        [Size(255)]
        public string Kolor {
            get {
                return fKolor;
            }
            set {
                SetPropertyValue("Kolor", ref fKolor, value);
            }
        }
        public int MocKM {
            get {
                return fMocKM;
            }
            set {
                SetPropertyValue("MocKM", ref fMocKM, value);
            }
        }
        public bool Specjalny {
            get {
                return fSpecjalny;
            }
            set {
                SetPropertyValue("Specjalny", ref fSpecjalny, value);
            }
        }
        [Size(255)]
        public string RodzajNadwozia {
            get {
                return fRodzajNadwozia;
            }
            set {
                SetPropertyValue("RodzajNadwozia", ref fRodzajNadwozia, value);
            }
        }
        public int IloscDrzwi {
            get {
                return fIloscDrzwi;
            }
            set {
                SetPropertyValue("IloscDrzwi", ref fIloscDrzwi, value);
            }
        }
        /// <summary>
        /// PozostalaMasa has no Persistent attribute, so its column takes the property name;
        /// together with CenaNetto it feeds the PozostalaWartosc alias.
        /// </summary>
        public decimal PozostalaMasa {
            get { return fPozostalaMasa; }
            set {
                SetPropertyValue("PozostalaMasa", ref fPozostalaMasa, value);
            }
        }
        /// <summary>
        /// The association name must match, character for character, the one declared on the
        /// reference property of xMagazynPojazdow_Czesc, or XPO cannot pair the two ends.
        /// </summary>
        [Association("xMagazynPojazdow-xMagazynPojazdow_Czesc")]
        public XPCollection<xMagazynPojazdow_Czesc> Czesci {
            // GetCollection returns the collection XPO keeps for this object and loads its rows on
            // first access; adding or removing items changes the other end's reference.
            get { return GetCollection<xMagazynPojazdow_Czesc>(nameof(Czesci)); }
        }
        /// <summary>
        /// The alias lets XPO use this value in criteria and sorting on the server side. Example:
        /// PozostalaMasa 120.5 and CenaNetto 0.80 give 96.400.
        /// </summary>
        [PersistentAlias("PozostalaMasa * CenaNetto")]
        public decimal PozostalaWartosc {
            get {
                // EvaluateAlias computes the expression from the current in-memory values, so
                // unsaved edits to either operand show up here at once.
                return (decimal)EvaluateAlias("PozostalaWartosc");
            }
        }
        private decimal fWartoscZysku;
        /// <summary>
        /// NonPersistent keeps WartoscZysku out of the table, so it holds only what was assigned in
        /// memory and reads 0 on every freshly loaded object.
        /// </summary>
        [NonPersistent, Delayed]
        public decimal WartoscZysku {
            get { return fWartoscZysku; }
            set {
                SetPropertyValue("WartoscZysku", ref fWartoscZysku, value);
            }
        }
        [NonPersistent, Delayed]
        public string DanePojazdu {
            get {
                return null;
            }
        }
        /// <summary>
        /// Pojazd przyjęty dokumentem DZ w magazynie: jego pojazd, a gdy go nie wskazano, pojazd z tym
        /// samym zaświadczeniem; null, gdy w magazynie go nie ma.
        /// </summary>
        public static xMagazynSamochodow ZnajdzPojazd(Session sesja, PrzyjeciePojazdu_DZ Dokument) {
            // The row is fetched by its Id through sesja, so the result belongs to the caller's
            // session whichever session holds Dokument.Pojazd. Dokument must not be null, since
            // its properties are read without a check.
            if (Dokument.Pojazd != null) return sesja.GetObjectByKey<xMagazynSamochodow>(Dokument.Pojazd.Id);
            if (Dokument.Zaswiadczenie == null) return null;
            // FindObject returns a single object, so if several rows reference the same
            // Zaswiadczenie only one of them comes back.
            return sesja.FindObject<xMagazynSamochodow>(new DevExpress.Data.Filtering.BinaryOperator("Zaswiadczenie", Dokument.Zaswiadczenie));
        }
        public static void Popraw() {
        }
        public static void SprawdzWydruki() {
        }
        public void Drukuj_Demontaz(bool Podglad, string UUID) {
        }
        /// <summary>The production year as a date (1 January of RokProdukcji); DateTime.MinValue without a year.</summary>
        [NonPersistent]
        public DateTime Rok {
            // The range check keeps the DateTime constructor from throwing for years outside 1 to
            // 9999. Example: RokProdukcji 2004 gives 2004-01-01, while 0 or 10000 give
            // DateTime.MinValue.
            get { return RokProdukcji > 0 && RokProdukcji <= 9999 ? new DateTime(RokProdukcji, 1, 1) : DateTime.MinValue; }
        }
        private KlasyfikacjaPojazdu fKlasyfikacja;
        /// <summary>The vehicle's classification: its KEO code and price per kilogram.</summary>
        [Persistent("id_klasyfikacji")]
        public KlasyfikacjaPojazdu Klasyfikacja {
            get { return fKlasyfikacja; }
            set { SetPropertyValue("Klasyfikacja", ref fKlasyfikacja, value); }
        }
        private xPZD fPZD;
        /// <summary>The intake card (PZD) the vehicle came in on.</summary>
        [Association("xPZD-xMagazynSamochodow")]
        public xPZD PZD {
            get { return fPZD; }
            set { SetPropertyValue("PZD", ref fPZD, value); }
        }
    }
}
