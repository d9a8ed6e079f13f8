/*
 * Maps one line of an FPOM waste purchase document to the pozycje_fpo table with DevExpress XPO,
 * and exposes it through the xPozycjaDokumentuOdpadowego interface. Each stored property keeps its
 * value in a private field and writes it through SetPropertyValue, so XPO marks the line modified
 * and notifies bound views. VAT, statement amounts, the error text and the new-line flag are
 * computed or held only in memory. WartoscNetto is stored and changes only through its setter or
 * ObliczWartosci, so editing the mass or the price alone leaves it stale. xFPOMPozycja_ViewModel
 * copies a line's display values once, when it is built.
 */
using DevExpress.Xpo;
using System;
using Allemex.Kontrahenci;
using Allemex.Dodatki;
using Allemex.Narzedzia;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking on, XPO adds a lock column and rejects saving a line that another
    /// session changed after this one loaded it.
    /// </summary>
    [OptimisticLocking(true), Persistent("pozycje_fpo")]
    public class xFPOMPozycja : XPLiteObject, xPozycjaDokumentuOdpadowego
    {
        int fId;
        xFPOM fDokument;
        xKontrahent fKontrahent;
        xKEO fKEO;
        Magazyn fMagazyn;
        string fBDO_KEO_Pozycja;
        DateTime fDataWystawienia;
        int fRodzajBaterii;
        string fNazwaTowaru;
        string fKodTowaru;
        string fProduktOdpadowy;
        string fZrodloPochodzenia;
        string fKodOdpadu;
        string fRodzajOdpadu;
        decimal fMasaBrutto;
        decimal fZanieczyszczenia;
        RodzajZanieczyszczen fZanieczyszczenia_Typ;
        decimal fMasaOdpadow;
        decimal fMasaOdpadow_Mg;
        decimal fCenaNetto;
        decimal fWartoscNetto;
        DefinicjaOddzialu fOddzial;
        bool fBezMagazynu;
        string fJednostka;
        string fJednostkaMagazynowa;
        decimal fJednostkaMagazynowa_Przelicznik;

        /// <summary>
        /// In XPO, the parameterless constructor places the object in the default session instead
        /// of one passed in.
        /// </summary>
        public xFPOMPozycja()
            : base()
        {
        }
        public xFPOMPozycja(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// XPO calls this only for newly created lines, not for lines loaded from the database; the
        /// base call keeps XPO's own setup.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

        }

        /// <summary>
        /// Key(true) lets the database generate the Id on the first save; a new, unsaved line holds
        /// 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// State of the line in the PCC tax settlement (0-6; the list colours the line by it).
        /// </summary>
        public int StatusPCC
        {
            get { return fStatusPCC; }
            set { SetPropertyValue(nameof(StatusPCC), ref fStatusPCC, value); }
        }
        int fStatusPCC;

        /// <summary>
        /// Which FPOM list the line belongs to (4 is shown on a blue background).
        /// </summary>
        public int RodzajListyFPOM
        {
            get { return fRodzajListyFPOM; }
            set { SetPropertyValue(nameof(RodzajListyFPOM), ref fRodzajListyFPOM, value); }
        }
        int fRodzajListyFPOM;

        /// <summary>
        /// XmlIgnore leaves the owning document out when a line is serialized to XML, while the
        /// Association ties the line into the document's lines.
        /// </summary>
        [Persistent("dokument_id"), Association("xFPOM-xFPOMPozycja"), XmlIgnore]
        public xFPOM Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }
        /// <summary>
        /// Unlike KEO, Magazyn and Oddzial, the contractor reference has no XmlIgnore, so XML
        /// serialization includes it.
        /// </summary>
        [Persistent("kontrahent_id")]
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }
        [XmlIgnore]
        [Persistent("id_keo")]
        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue(nameof(KEO), ref fKEO, value); }
        }
        [Persistent("id_magazynu"), XmlIgnore]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
        }
        /// <summary>
        /// Size(40) caps the stored column at 40 characters.
        /// </summary>
        [Size(40), DisplayName("Identyfikator pozycji karty ewidencji odpadów")]
        public string BDO_KEO_Pozycja
        {
            get { return fBDO_KEO_Pozycja; }
            set { SetPropertyValue(nameof(BDO_KEO_Pozycja), ref fBDO_KEO_Pozycja, value); }
        }

        [NonPersistent]
        public String DanePozycji
        {
            get
            {
                return null;
            }
        }
        [Size(20)]
        public string JednostkaMagazynowa
        {
            get { return fJednostkaMagazynowa; }
            set { SetPropertyValue(nameof(JednostkaMagazynowa), ref fJednostkaMagazynowa, value); }
        }
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }
        public int RodzajBaterii
        {
            get { return fRodzajBaterii; }
            set { SetPropertyValue(nameof(RodzajBaterii), ref fRodzajBaterii, value); }
        }

        /// <summary>
        /// Stored under the property's own name, since it has no Persistent attribute, separately
        /// from the copied name and code in NazwaTowaru and KodTowaru.
        /// </summary>
        Towar fTowar;
        /// <summary>The goods card the line was taken from (the document's list shows its name).</summary>
        public Towar Towar
        {
            get { return fTowar; }
            set { SetPropertyValue(nameof(Towar), ref fTowar, value); }
        }

        [Persistent("nazwa_towaru"), Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }
        [Size(255)]
        public string KodTowaru
        {
            get { return fKodTowaru; }
            set { SetPropertyValue(nameof(KodTowaru), ref fKodTowaru, value); }
        }
        [Persistent("produkt_odpadowy"), Size(1024)]
        public string ProduktOdpadowy
        {
            get { return fProduktOdpadowy; }
            set { SetPropertyValue(nameof(ProduktOdpadowy), ref fProduktOdpadowy, value); }
        }
        [Size(255)]
        public string ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set { SetPropertyValue(nameof(ZrodloPochodzenia), ref fZrodloPochodzenia, value); }
        }
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }
        public decimal MasaBrutto
        {
            get { return fMasaBrutto; }
            set
            { SetPropertyValue(nameof(MasaBrutto), ref fMasaBrutto, value); }
        }
        public decimal Zanieczyszczenia
        {
            get { return fZanieczyszczenia; }
            set
            { SetPropertyValue(nameof(Zanieczyszczenia), ref fZanieczyszczenia, value); }
        }
        public RodzajZanieczyszczen Zanieczyszczenia_Typ
        {
            get { return fZanieczyszczenia_Typ; }
            set
            { SetPropertyValue(nameof(Zanieczyszczenia_Typ), ref fZanieczyszczenia_Typ, value); }
        }
        /// <summary>
        /// This is the mass that ObliczWartosci multiplies by the price; MasaBrutto,
        /// Zanieczyszczenia and MasaNetto do not enter that result.
        /// </summary>
        [Persistent("masa_odpadow")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set
            { SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        }
        /// <summary>
        /// Stored independently of MasaOdpadow; no code here converts one into the other.
        /// </summary>
        public decimal MasaOdpadow_Mg
        {
            get { return fMasaOdpadow_Mg; }
            set
            { SetPropertyValue(nameof(MasaOdpadow_Mg), ref fMasaOdpadow_Mg, value); }
        }
        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set
            { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
        }
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set
            { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        /// <summary>Container waste of the line; not stored, null unless set.</summary>
        [NonPersistent]
        public xFPOMPozycja_OdpadKontenerowy OdpadKontenerowy { get; set; }

        [Persistent("IdOddzialu"), XmlIgnore]
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set
            { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }
        }

        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            set { SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value); }
        }
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka;}
            set
            { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }
        }

        /// <summary>
        /// Stored as entered; nothing in this class applies it to a mass or a price.
        /// </summary>
        public decimal JednostkaMagazynowa_Przelicznik
        {
            get { return fJednostkaMagazynowa_Przelicznik; }
            set
            { SetPropertyValue(nameof(JednostkaMagazynowa_Przelicznik), ref fJednostkaMagazynowa_Przelicznik, value); }
        }

        /// <summary>
        /// Both values live only in memory and are lost when the line is reloaded from the
        /// database.
        /// </summary>
        [NonPersistent, Delayed]
        public string Blad { get; set; }
        [NonPersistent, Delayed]
        public bool Nowa { get; set; }

        /// <summary>
        /// What a printout of the document shows of this line (a null Filter shows it whole).
        /// </summary>
        [NonPersistent, XmlIgnore]
        public xBindingData BindingData { get; } = new xBindingData();

        /// <summary>Net value used in the document total: the line's net value.</summary>
        [NonPersistent]
        public decimal WartoscNettoBIP => WartoscNetto;

        /// <summary>
        /// The purchase from the supplier is bought without VAT (the line holds no rate), so its VAT
        /// is zero.
        /// </summary>
        [NonPersistent]
        public decimal WartoscVat => 0M;

        /// <summary>
        /// Recomputes the net value as mass times net price, rounded to grosze.
        /// </summary>
        public void ObliczWartosci()
        {
            // For example, a mass of 12.345 at 1.50 gives 18.5175, which rounds to 18.52; for 2.5
            // at 0.01 the result 0.025 rounds to 0.03, where banker's rounding would give 0.02.
            WartoscNetto = Math.Round(MasaOdpadow * CenaNetto, 2, MidpointRounding.AwayFromZero);
        }

        decimal? fMasaNetto;
        /// <summary>The net mass weighed for the line, when one was.</summary>
        public decimal? MasaNetto
        {
            get { return fMasaNetto; }
            set { SetPropertyValue(nameof(MasaNetto), ref fMasaNetto, value); }
        }

        /// <summary>
        /// Callers that use the interface see 0 for a line that has no weighed net mass, while
        /// callers that use the class still see null.
        /// </summary>
        decimal xPozycjaDokumentuOdpadowego.MasaNetto => MasaNetto ?? 0m;

        decimal fWartoscZakupu;
        /// <summary>The purchase value of the line: its net price times its net mass.</summary>
        public decimal WartoscZakupu
        {
            get { return fWartoscZakupu; }
            set { SetPropertyValue(nameof(WartoscZakupu), ref fWartoscZakupu, value); }
        }

        /// <summary>
        /// The line's computed values by name, each counted on from Poczatek: Wartosc_Powiazan is
        /// the net value the line brings to the statement.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, decimal> Wyliczenia(decimal Poczatek)
        {
            // Builds a new dictionary on every call; for example, a Poczatek of 100 and a
            // WartoscNetto of 18.52 give Wartosc_Powiazan = 118.52.
            return new System.Collections.Generic.Dictionary<string, decimal> { { "Wartosc_Powiazan", Poczatek + WartoscNetto } };
        }
    }

    /// <summary>Container waste of a line: its waste kind.</summary>
    public class xFPOMPozycja_OdpadKontenerowy
    {
        public xFPOMPozycja_RodzajOdpadu RodzajOdpadu { get; set; }
    }

    /// <summary>Waste kind by its dictionary ID.</summary>
    public class xFPOMPozycja_RodzajOdpadu
    {
        public int ID { get; set; }
    }

    /// <summary>
    /// One line of a waste purchase document (xFPOM.PozycjeVM) as a plain holder read from the line
    /// when it is made; changing it does not touch the line or the database.
    /// </summary>
    public class xFPOMPozycja_ViewModel
    {
        /// <summary>
        /// Copies eight values at the moment of construction, so later edits to the line are not
        /// reflected; a null pozycja throws NullReferenceException.
        /// </summary>
        public xFPOMPozycja_ViewModel(xFPOMPozycja pozycja)
        {
            this.Id = pozycja.Id;
            this.KodOdpadu = pozycja.KodOdpadu;
            this.RodzajOdpadu = pozycja.RodzajOdpadu;
            this.NazwaTowaru = pozycja.NazwaTowaru;
            this.MasaOdpadow = pozycja.MasaOdpadow;
            this.Jednostka = pozycja.Jednostka;
            this.CenaNetto = pozycja.CenaNetto;
            this.WartoscNetto = pozycja.WartoscNetto;
        }

        public int Id { get; set; }

        public string KodOdpadu { get; set; }

        public string RodzajOdpadu { get; set; }

        public string NazwaTowaru { get; set; }

        public decimal MasaOdpadow { get; set; }

        public string Jednostka { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal WartoscNetto { get; set; }
    }
}
