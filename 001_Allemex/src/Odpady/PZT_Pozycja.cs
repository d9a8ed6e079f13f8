using System;
using DevExpress.Xpo;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking XPO keeps a version column and refuses to save a row that another
    /// session changed after this one loaded it, throwing a lock exception on commit.
    /// </summary>
    [OptimisticLocking(true)]
    public class PZT_Pozycja : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database assign the value on first save, so a new unsaved line has Id
        /// 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        /// <summary>
        /// Not stored: it is 0 after every load, and whoever lists the lines has to number them.
        /// </summary>
        [NonPersistent]
        public int LP { get; set; }
        /// <summary>
        /// Read-only text for Typ: 1 gives "Odpady", 2 "Usługa", 3 "Produkty uboczne"; any other
        /// value, including the 0 of a new line, gives an empty string.
        /// </summary>
        [NonPersistent]
        public string Typ_Opis
        {
            get
            {
                switch (Typ)
                {
                    case 1:
                        return "Odpady";
                    case 2:
                        return "Usługa";
                    case 3:
                        return "Produkty uboczne";
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// Used for lines created inside a Session or UnitOfWork; the parameterless constructor
        /// below binds the object to XPO's default session instead.
        /// </summary>
        public PZT_Pozycja(Session session) : base(session) { }
        public PZT_Pozycja() : base() { }
        /// <summary>
        /// Sets no initial values, so a new line starts with zeros, false, null strings and
        /// DateTime.MinValue for DataUstaleniaCeny until the caller fills it.
        /// </summary>
        public override void AfterConstruction() { }
        decimal fCenaPrzedRabatem;
        public decimal CenaPrzedRabatem
        {
            get { return fCenaPrzedRabatem; }
            set { SetPropertyValue<decimal>("CenaPrzedRabatem", ref fCenaPrzedRabatem, value); }
        }
        decimal fCenaNetto_WartoscRabatu;
        public decimal CenaNetto_WartoscRabatu
        {
            get { return fCenaNetto_WartoscRabatu; }
            set { SetPropertyValue<decimal>("CenaNetto_WartoscRabatu", ref fCenaNetto_WartoscRabatu, value); }
        }
        string fKPO_Numer;
        /// <summary>
        /// Size gives the column length XPO uses when it creates or updates the table.
        /// </summary>
        [Size(255)]
        public string KPO_Numer
        {
            get { return fKPO_Numer; }
            set { SetPropertyValue<string>("KPO_Numer", ref fKPO_Numer, value); }
        }
        string fKPO_UUID;
        [Size(255)]
        public string KPO_UUID
        {
            get { return fKPO_UUID; }
            set { SetPropertyValue<string>("KPO_UUID", ref fKPO_UUID, value); }
        }
        int fTyp;
        /// <summary>
        /// Stored as a plain number with no range check; only 1, 2 and 3 have text in Typ_Opis.
        /// </summary>
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>("Typ", ref fTyp, value); }
        }
        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }
        string fKodTowaru;
        [Size(255)]
        public string KodTowaru
        {
            get { return fKodTowaru; }
            set { SetPropertyValue<string>("KodTowaru", ref fKodTowaru, value); }
        }
        string fGrupaTowaru;
        [Size(255)]
        public string GrupaTowaru
        {
            get { return fGrupaTowaru; }
            set { SetPropertyValue<string>("GrupaTowaru", ref fGrupaTowaru, value); }
        }
        string fKodOdpadu;
        /// <summary>
        /// KodOdpadu is limited to 15 characters and NumerGrupy and NumerRodzaju to 5, far shorter
        /// than the 1000 given to the matching names.
        /// </summary>
        [Size(15)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }
        string fRodzajOdpadu;
        [Size(1000)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }
        string fNumerGrupy;
        [Size(5)]
        public string NumerGrupy
        {
            get { return fNumerGrupy; }
            set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); }
        }
        string fNazwaGrupy;
        [Size(1000)]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
        }
        string fNumerRodzaju;
        [Size(5)]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }
            set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); }
        }
        string fNazwaRodzaju;
        [Size(1000)]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
        }
        int fZrodloPochodzenia;
        public int ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set { SetPropertyValue<int>("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }
        }
        decimal fCenaNetto;
        /// <summary>
        /// Shown in the PZT window's grid as Cena netto. The neighbouring price fields (before
        /// discount, discount amount, change, after modification, payment-term price, list price)
        /// are separate stored values, not computed from it.
        /// </summary>
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }
        decimal fCenaNetto_Zmiana;
        public decimal CenaNetto_Zmiana
        {
            get { return fCenaNetto_Zmiana; }
            set { SetPropertyValue<decimal>("CenaNetto_Zmiana", ref fCenaNetto_Zmiana, value); }
        }
        decimal fCenaNetto_PoModyfikacji;
        public decimal CenaNetto_PoModyfikacji
        {
            get { return fCenaNetto_PoModyfikacji; }
            set { SetPropertyValue<decimal>("CenaNetto_PoModyfikacji", ref fCenaNetto_PoModyfikacji, value); }
        }
        decimal fIlosc;
        /// <summary>
        /// Gross quantity; IloscNetto and Zanieczyszczenia_Ilosc are stored beside it, so keeping
        /// them consistent is up to whoever sets them.
        /// </summary>
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
        }
        string fJednostka;
        [Size(255)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }
        decimal fWartoscNetto;
        /// <summary>
        /// Not recalculated from Ilosc and CenaNetto here; for example, Ilosc 2 and CenaNetto 10
        /// leave WartoscNetto at whatever was last assigned, 0 on a new line.
        /// </summary>
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }
        PZT fDokument;
        /// <summary>
        /// Setting Dokument also adds the line to the collection on the PZT side of the same
        /// association name, and XPO requires both objects to belong to the same session.
        /// </summary>
        [Association("PZT-PZT_Pozycja")]
        public PZT Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<PZT>("Dokument", ref fDokument, value); }
        }
        xKEO fKEO;
        /// <summary>
        /// A reference without an Association attribute is stored as a key column only, with no
        /// collection on the referenced side; KEZSEiE below is stored the same way.
        /// </summary>
        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue<xKEO>("KEO", ref fKEO, value); }
        }
        KEZSEiE fKEZSEiE;
        public KEZSEiE KEZSEiE
        {
            get { return fKEZSEiE; }
            set { SetPropertyValue<KEZSEiE>("KEZSEiE", ref fKEZSEiE, value); }
        }
        string fNazwaStawkiVAT;
        [Size(255)]
        public string NazwaStawkiVAT
        {
            get { return fNazwaStawkiVAT; }
            set { SetPropertyValue<string>("NazwaStawkiVAT", ref fNazwaStawkiVAT, value); }
        }
        decimal fStawkaVAT;
        /// <summary>
        /// StawkaVAT, WartoscVAT and WartoscBrutto are plain stored numbers; none is checked
        /// against WartoscNetto.
        /// </summary>
        public decimal StawkaVAT
        {
            get { return fStawkaVAT; }
            set { SetPropertyValue<decimal>("StawkaVAT", ref fStawkaVAT, value); }
        }
        decimal fWartoscVAT;
        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue<decimal>("WartoscVAT", ref fWartoscVAT, value); }
        }
        decimal fWartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue<decimal>("WartoscBrutto", ref fWartoscBrutto, value); }
        }
        decimal fZanieczyszczenia_Procent;
        /// <summary>
        /// Percentage and amount of contamination are kept as two separate columns with no link
        /// between them in this class.
        /// </summary>
        public decimal Zanieczyszczenia_Procent
        {
            get { return fZanieczyszczenia_Procent; }
            set { SetPropertyValue<decimal>("Zanieczyszczenia_Procent", ref fZanieczyszczenia_Procent, value); }
        }
        decimal fZanieczyszczenia_Ilosc;
        public decimal Zanieczyszczenia_Ilosc
        {
            get { return fZanieczyszczenia_Ilosc; }
            set { SetPropertyValue<decimal>("Zanieczyszczenia_Ilosc", ref fZanieczyszczenia_Ilosc, value); }
        }
        decimal fIloscNetto;
        public decimal IloscNetto
        {
            get { return fIloscNetto; }
            set { SetPropertyValue<decimal>("IloscNetto", ref fIloscNetto, value); }
        }

        decimal fKosztMagazynowy;
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue<decimal>("KosztMagazynowy", ref fKosztMagazynowy, value); }
        }

        string fIndeksMagazynowyOptima;
        [Size(255)]
        public string IndeksMagazynowyOptima
        {
            get { return fIndeksMagazynowyOptima; }
            set { SetPropertyValue<string>("IndeksMagazynowyOptima", ref fIndeksMagazynowyOptima, value); }
        }
        bool fPojemnik;
        /// <summary>
        /// The type argument is inferred from fPojemnik, so this setter behaves like the others.
        /// </summary>
        public bool Pojemnik
        {
            get { return fPojemnik; }
            set { SetPropertyValue("Pojemnik", ref fPojemnik, value); }
        }
        decimal fMasaPojemnika;
        public decimal MasaPojemnika
        {
            get { return fMasaPojemnika; }
            set { SetPropertyValue<decimal>("MasaPojemnika", ref fMasaPojemnika, value); }
        }
        /// <summary>
        /// Aggregated makes the history entries part of this line, so deleting the line deletes
        /// them too; GetCollection loads them when first read.
        /// </summary>
        [Aggregated]
        [Association("PZT_Pozycja-HistoriaModyfikacji")]
        public XPCollection<HistoriaModyfikacji> HistoriaZmian { get { return GetCollection<HistoriaModyfikacji>("HistoriaZmian"); } }
        string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }
        string fProduktOdpadowy;
        /// <summary>
        /// DisplayName gives the caption that grids and editors reading property metadata show for
        /// this field.
        /// </summary>
        [DisplayName("Produkt odpadowy")]
        [Size(255)]
        public string ProduktOdpadowy
        {
            get { return fProduktOdpadowy; }
            set { SetPropertyValue<string>("ProduktOdpadowy", ref fProduktOdpadowy, value); }
        }
        string fGrupaGlowna;
        [Size(255)]
        public string GrupaGlowna
        {
            get { return fGrupaGlowna; }
            set { SetPropertyValue<string>("GrupaGlowna", ref fGrupaGlowna, value); }
        }
        decimal fCenaCennikowa;
        public decimal CenaCennikowa
        {
            get { return fCenaCennikowa; }
            set { SetPropertyValue<decimal>("CenaCennikowa", ref fCenaCennikowa, value); }
        }
        DateTime fDataUstaleniaCeny;
        /// <summary>
        /// Starts at DateTime.MinValue on a new line; UstalonoCene is a separate stored flag and is
        /// not derived from this date.
        /// </summary>
        public DateTime DataUstaleniaCeny
        {
            get { return fDataUstaleniaCeny; }
            set { SetPropertyValue<DateTime>("DataUstaleniaCeny", ref fDataUstaleniaCeny, value); }
        }
        string fKomentarz;
        [Size(512)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }
        bool fZmienionoKodOdpadu;
        public bool ZmienionoKodOdpadu
        {
            get { return fZmienionoKodOdpadu; }
            set { SetPropertyValue<bool>("ZmienionoKodOdpadu", ref fZmienionoKodOdpadu, value); }
        }

        bool fUstalonoCene;
        public bool UstalonoCene
        {
            get { return fUstalonoCene; }
            set { SetPropertyValue<bool>("UstalonoCene", ref fUstalonoCene, value); }
        }

        bool fRabat_2Procent;
        /// <summary>
        /// Only a stored flag; no price in this class is reduced by it.
        /// </summary>
        public bool Rabat_2Procent
        {
            get { return fRabat_2Procent; }
            set { SetPropertyValue<bool>("Rabat_2Procent", ref fRabat_2Procent, value); }
        }
        decimal fCenaNetto_TerminPlatnosci;
        public decimal CenaNetto_TerminPlatnosci
        {
            get { return fCenaNetto_TerminPlatnosci; }
            set { SetPropertyValue<decimal>("CenaNetto_TerminPlatnosci", ref fCenaNetto_TerminPlatnosci, value); }
        }
    }
}
