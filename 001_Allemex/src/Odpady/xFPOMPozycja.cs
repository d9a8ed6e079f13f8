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
    /// Optimistic locking makes XPO reject a save if another session changed the same row after it
    /// was read.
    /// </summary>
    [OptimisticLocking(true), Persistent("pozycje_fpo")]
    public class xFPOMPozycja : XPLiteObject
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

        public xFPOMPozycja()
            : base()
        {
        }
        public xFPOMPozycja(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();

        }

        /// <summary>
        /// Key(true) lets the database generate the id, so it is only filled in after the first
        /// save.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { }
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
        /// The association name must match the collection on xFPOM. XmlIgnore keeps the parent out
        /// of XML output, so serializing a line does not pull in the whole document.
        /// </summary>
        [Persistent("dokument_id"), Association("xFPOM-xFPOMPozycja"), XmlIgnore]
        public xFPOM Dokument
        {
            get { return fDokument; }
            set { }
        }
        [Persistent("kontrahent_id")]
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { }
        }
        /// <summary>
        /// Referenced objects marked XmlIgnore are left out of XML output; only their database
        /// links are stored.
        /// </summary>
        [XmlIgnore]
        [Persistent("id_keo")]
        public xKEO KEO
        {
            get { return fKEO; }
            set { }
        }
        [Persistent("id_magazynu"), XmlIgnore]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { }
        }
        /// <summary>
        /// Size values set the column lengths, so longer text does not fit the column.
        /// </summary>
        [Size(40), DisplayName("Identyfikator pozycji karty ewidencji odpadów")]
        public string BDO_KEO_Pozycja
        {
            get { return fBDO_KEO_Pozycja; }
            set { }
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
            set { 
            }
        }
        /// <summary>
        /// Properties with an explicit Persistent name keep that column name when the property is
        /// renamed. Properties without one map to a column named after the property.
        /// </summary>
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set {}
        }
        public int RodzajBaterii
        {
            get { return fRodzajBaterii; }
            set {}
        }

        [Persistent("nazwa_towaru"), Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set {}
        }
        [Size(255)]
        public string KodTowaru
        {
            get { return fKodTowaru; }
            set {}
        }
        [Persistent("produkt_odpadowy"), Size(1024)]
        public string ProduktOdpadowy
        {
            get { return fProduktOdpadowy; }
            set {}
        }
        [Size(255)]
        public string ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set {}
        }
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set {}
        }
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set {}
        }
        public decimal MasaBrutto
        {
            get { return fMasaBrutto; }
            set
            {}
        }
        public decimal Zanieczyszczenia
        {
            get { return fZanieczyszczenia; }
            set
            {}
        }
        public RodzajZanieczyszczen Zanieczyszczenia_Typ
        {
            get { return fZanieczyszczenia_Typ; }
            set
            {}
        }
        /// <summary>
        /// The column name is fixed as masa_odpadow. MasaOdpadow_Mg below has no explicit name, so
        /// its column follows the property name.
        /// </summary>
        [Persistent("masa_odpadow")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set
            {}
        }
        public decimal MasaOdpadow_Mg
        {
            get { return fMasaOdpadow_Mg; }
            set
            { }
        }
        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set
            { }
        }
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set
            { }
        }

        /// <summary>
        /// The column name IdOddzialu differs in style from the other column names and must stay as
        /// written to match the table.
        /// </summary>
        [Persistent("IdOddzialu"), XmlIgnore]
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set
            {   }
        }

        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            set {}
        }
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka;}
            set
            {              
            }
        }

        public decimal JednostkaMagazynowa_Przelicznik
        {
            get { return fJednostkaMagazynowa_Przelicznik; }
            set
            {}
        }

        /// <summary>
        /// Blad and Nowa are NonPersistent, so they exist only in memory. Their values are lost on
        /// reload and never reach the database.
        /// </summary>
        [NonPersistent, Delayed]
        public string Blad { get; set; }
        [NonPersistent, Delayed]
        public bool Nowa { get; set; }
    }
}
