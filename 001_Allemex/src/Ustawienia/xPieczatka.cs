/*
 * Stores one company's stamp data as a DevExpress XPO object mapped to the table pieczatka_firmy,
 * with optimistic locking, so two sessions that save the same row conflict instead of overwriting
 * each other. The persisted fields cover several addresses, tax and registry numbers,
 * representatives, offices, waste-activity flags, BDO credentials and identifiers, a logo and a
 * stamp image. Instance properties that are not stored build display strings from those fields,
 * mostly by passing pieces to Global.StringPlus. The static properties each open a new session,
 * call Pobierz to take the first row of the table, and read one of those composed strings,
 * returning an empty string or null when the table has no rows. A row can point to a parent
 * through Rodzic, and Dzieci lists the rows that point back.
 */
using DevExpress.Xpo;
using System;
using System.Linq;

namespace Allemex.Ustawienia
{
    [Persistent("pieczatka_firmy")]
    [OptimisticLocking(true)]
    public partial class xPieczatka : XPLiteObject 
    {         
        /// <summary>
        /// The parameterless base constructor binds the object to XPO's default session rather than
        /// to a session the caller chooses; code that saves related objects together should use the
        /// Session overload instead.
        /// </summary>
        public xPieczatka() : base() { }
        /// <summary>
        /// Every object that is saved or linked with this one must belong to the same session;
        /// UtworzDomyslne creates all four of its rows through this overload with one shared
        /// session.
        /// </summary>
        public xPieczatka(Session session) : base(session) { }
        /// <summary>
        /// XPO runs AfterConstruction only for objects created in code, not for rows loaded from
        /// the database, so any defaults added here would never overwrite stored values.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Backing field for the key. Key(true) lets the database generate the value, so it stays 0
        /// until the object is first saved.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue stores the value and tells the session the object changed, so a
            // later save writes the column. Every setter in the class follows this pattern, and
            // the name string has to match the property, or change notifications report the wrong
            // member.
            set { SetPropertyValue("Id", ref fId, value); }
        }
        string fNazwa;
        /// <summary>
        /// Persistent gives the column name and Size its length. Properties without a Persistent
        /// attribute, such as Wojewodztwo_Skrot or RodzajPodmiotu, get a column named after the
        /// property itself.
        /// </summary>
        [Size(255), Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }        
        string fUlica;
        /// <summary>
        /// Ulica decides whether DaneFirmyHTML prints a street line, and it is the first piece
        /// PelnaUlica hands to Global.StringPlus.
        /// </summary>
        [Size(255), Persistent("adres_ulica")]        
        public string Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue("Ulica", ref fUlica, value); }
        }        
        string fNrLokalu;
        /// <summary>
        /// NrLokalu is added to PelnaUlica after " / ", to AdresMiejscaDzialalnosci after " lok. "
        /// and to Opis_Lokal after "/". All three skip it when it is null or empty.
        /// </summary>
        [Size(20), Persistent("adres_numer_lokalu")]
        public string NrLokalu
        {
            get { return fNrLokalu; }
            set { SetPropertyValue("NrLokalu", ref fNrLokalu, value); }
        }        
        string fNrDomu;
        /// <summary>
        /// NrDomu gets a single leading space in PelnaUlica and is skipped there when null or
        /// empty.
        /// </summary>
        [Size(255),Persistent("adres_numer_domu")]
        public string NrDomu
        {
            get { return fNrDomu; }
            set { SetPropertyValue("NrDomu", ref fNrDomu, value); }
        }
        string fMiasto;
        [Size(255), Persistent("adres_miasto")]
        public string Miasto
        {
            get { return fMiasto; }
            set { SetPropertyValue("Miasto", ref fMiasto, value); }
        }        
        string fKodPocztowy;
        [Size(10), Persistent("adres_kod")]
        public string KodPocztowy
        {
            // KodPocztowy is joined to Miasto with a plain space in several composed strings, so a
            // null postcode still leaves the space: null and "Gdańsk" give " Gdańsk".
            get { return fKodPocztowy; }
            set { SetPropertyValue("KodPocztowy", ref fKodPocztowy, value); }
        }
        string fWojewodztwo;
        [Size(255), Persistent("adres_wojewodztwo")]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue("Wojewodztwo", ref fWojewodztwo, value); }
        }
        string fWojewodztwo_Skrot;
        /// <summary>
        /// The column is named Wojewodztwo_Skrot because no Persistent attribute renames it; none
        /// of the composed strings in this class read it.
        /// </summary>
        [Size(10)]
        public string Wojewodztwo_Skrot
        {
            get { return fWojewodztwo_Skrot; }
            set { SetPropertyValue("Wojewodztwo_Skrot", ref fWojewodztwo_Skrot, value); }
        }              
        string fPowiat;
        [Size(255), Persistent("adres_powiat")]
        public string Powiat
        {
            get { return fPowiat; }
            set { SetPropertyValue("Powiat", ref fPowiat, value); }
        }
        string fGmina; 
        [Size(255), Persistent("adres_gmina")]
        public string Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue("Gmina", ref fGmina, value); }
        }
        string fPoczta;
        [Size(255), Persistent("adres_poczta")]
        public string Poczta
        {
            get { return fPoczta; }
            set { SetPropertyValue("Poczta", ref fPoczta, value); }
        }
        string fMiejsceProwadzeniaDzialalnosci;
        /// <summary>
        /// SizeAttribute.Unlimited maps to a text column with no fixed length. None of the composed
        /// strings read this free-text field; AdresMiejscaDzialalnosci uses the separate
        /// MiejsceProwadzenia_ fields.
        /// </summary>
        [Size(SizeAttribute.Unlimited), Persistent("miejsce_prowadzenia")]
        public string MiejsceProwadzeniaDzialalnosci
        {
            get { return fMiejsceProwadzeniaDzialalnosci; }
            set { SetPropertyValue("MiejsceProwadzeniaDzialalnosci", ref fMiejsceProwadzeniaDzialalnosci, value); }
        }
        string fKodKraju;
        [Size(255)]
        public string KodKraju
        {
            get { return fKodKraju; }
            set { SetPropertyValue("KodKraju", ref fKodKraju, value); }
        }
        int fTypFirmy;
        /// <summary>
        /// TypFirmy is stored as a plain integer. Nothing in this class gives meaning to its
        /// values.
        /// </summary>
        [Persistent("typ_firmy")]
        public int TypFirmy
        {
            get { return fTypFirmy; }
            set { SetPropertyValue("TypFirmy", ref fTypFirmy, value); }
        }
        int fRodzajPodmiotu;        
        /// <summary>
        /// With no attributes, this integer is stored in a column called RodzajPodmiotu.
        /// </summary>
        public int RodzajPodmiotu 
        {
            get { return fRodzajPodmiotu; }
            set { SetPropertyValue("RodzajPodmiotu", ref fRodzajPodmiotu, value); }
        }        
        string fNIP;
        [Size(20), Persistent("nip")]
        public string NIP
        {
            get { return fNIP; }
            set { SetPropertyValue("NIP", ref fNIP, value); }
        }
        string fREGON;
        [Size(20), Persistent("regon")]
        public string REGON
        {
            get { return fREGON; }
            set { SetPropertyValue("REGON", ref fREGON, value); }
        }
        string fNumerRejestrowy;
        [Size(100), Persistent("numer_rejestrowy")]
        public string NumerRejestrowy
        {
            get { return fNumerRejestrowy; }
            set { SetPropertyValue("NumerRejestrowy", ref fNumerRejestrowy, value); }
        }
        string fNumerRejestrowy_BDO;
        [Size(255)]
        public string NumerRejestrowy_BDO
        {
            get { return fNumerRejestrowy_BDO; }
            set { SetPropertyValue("NumerRejestrowy_BDO", ref fNumerRejestrowy_BDO, value); }
        }        
        string fNumerPKD;
        [Size(512), Persistent("numer_pkd")]
        public string NumerPKD
        {
            get { return fNumerPKD; }
            set { SetPropertyValue("NumerPKD", ref fNumerPKD, value); }
        }
        string fNumerStacjiDemontazu;
        [Size(255), DisplayName("Numer stacji demontażu")]
        public string NumerStacjiDemontazu
        {
            get { return fNumerStacjiDemontazu; }
            set { SetPropertyValue("NumerStacjiDemontazu", ref fNumerStacjiDemontazu, value); }
        }
               
        /// <summary>
        /// DateTime here is not nullable, so a stamp that was never given a start date holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        DateTime fDataRozpoczecia;
        [Persistent("data_rozpoczecia")]
        public DateTime DataRozpoczecia
        {
            get { return fDataRozpoczecia; }
            set { SetPropertyValue("DataRozpoczecia", ref fDataRozpoczecia, value); }
        }
        /// <summary>
        /// No Persistent name, so the column is DataZakonczenia. Like DataRozpoczecia, an unset
        /// value is DateTime.MinValue.
        /// </summary>
        DateTime fDataZakonczenia;
        public DateTime DataZakonczenia
        {
            get { return fDataZakonczenia; }
            set { SetPropertyValue("DataZakonczenia", ref fDataZakonczenia, value); }
        }
        string fLogo;
        /// <summary>
        /// Logo holds a path string in the column sciezka_logo; the image bytes themselves are kept
        /// separately in LogoFirmy.
        /// </summary>
        [Size(255), Persistent("sciezka_logo")]
        public string Logo
        {
            get { return fLogo; }
            set { SetPropertyValue("Logo", ref fLogo, value); }
        }
        /// <summary>
        /// Delayed keeps the bytes out of ordinary loads of the row. They are fetched on the first
        /// read of LogoFirmy, which costs an extra query for each object read this way.
        /// </summary>
        [Delayed()]
        public byte[] LogoFirmy
        {
            get { return GetDelayedPropertyValue<byte[]>("LogoFirmy"); }
            set { SetDelayedPropertyValue("LogoFirmy", value); }
        }
        /// <summary>
        /// The stamp image is also a delayed byte array. The local variable named Pieczatka inside
        /// DaneFirmyHTML is an xPieczatka object and hides this property within that getter.
        /// </summary>
        [Delayed()]
        public byte[] Pieczatka
        {
            get { return GetDelayedPropertyValue<byte[]>("Pieczatka"); }
            set { SetDelayedPropertyValue("Pieczatka", value); }
        }

        /// <summary>
        /// Aggregated makes the xPieczatka_Podatnik rows part of this object, so they are deleted
        /// with it. The association name has to be identical on the xPieczatka_Podatnik side for
        /// XPO to pair the two ends.
        /// </summary>
        [Aggregated, Association("xPieczatka-xPieczatka_Podatnik")]
        public XPCollection<xPieczatka_Podatnik> Podatnicy { get { return GetCollection<xPieczatka_Podatnik>("Podatnicy"); } }

        /// <summary>
        /// The returned collection has no criteria, so it holds every xPieczatka_Podatnik in the
        /// session, not only those of one stamp; Podatnicy gives a single stamp's rows.
        /// </summary>
        public static XPCollection<xPieczatka_Podatnik> PobierzPodatnikow(Session sesja)
        {
            return new XPCollection<xPieczatka_Podatnik>(sesja);
        }

        string fReprezentant1_Imie;
        [Size(255), Persistent("reprezent_1_imie")]
        public string Reprezentant1_Imie
        {
            get { return fReprezentant1_Imie; }
            set { SetPropertyValue("Reprezentant1_Imie", ref fReprezentant1_Imie, value); }
        }
        bool fReprezentant1_PCC;
        /// <summary>
        /// A bool stored in a column of the same name; DisplayName only sets the caption shown in
        /// the UI.
        /// </summary>
        [DisplayName("Reprezentant1_PCC")]
        public bool Reprezentant1_PCC
        {
            get { return fReprezentant1_PCC; }
            set { SetPropertyValue("Reprezentant1_PCC", ref fReprezentant1_PCC, value); }
        }
        string fReprezentant2_Imie;
        [Size(255), Persistent("reprezent_2_imie")]
        public string Reprezentant2_Imie
        {
            get { return fReprezentant2_Imie; }
            set { SetPropertyValue("Reprezentant2_Imie", ref fReprezentant2_Imie, value); }
        }
        string fReprezentant2_Telefon;
        [Size(255)]
        public string Reprezentant2_Telefon
        {
            get { return fReprezentant2_Telefon; }
            set { SetPropertyValue("Reprezentant2_Telefon", ref fReprezentant2_Telefon, value); }
        }
        string fReprezentant2_Email;
        [Size(255)]
        public string Reprezentant2_Email
        {
            get { return fReprezentant2_Email; }
            set { SetPropertyValue("Reprezentant2_Email", ref fReprezentant2_Email, value); }
        }        
        string fReprezentant1_Nazwisko;
        [Size(255), Persistent("reprezent_1_nazwisko")]
        public string Reprezentant1_Nazwisko
        {
            get { return fReprezentant1_Nazwisko; }
            set { SetPropertyValue("Reprezentant1_Nazwisko", ref fReprezentant1_Nazwisko, value); }
        }        
        string fReprezentant2_Nazwisko;
        [Size(255), Persistent("reprezent_2_nazwisko")]
        public string Reprezentant2_Nazwisko
        {
            get { return fReprezentant2_Nazwisko; }
            set { SetPropertyValue("Reprezentant2_Nazwisko", ref fReprezentant2_Nazwisko, value); }
        }
        string fUrzadCelny_Nazwa;
        [Size(255)]
        public string UrzadCelny_Nazwa
        {
            get { return fUrzadCelny_Nazwa; }
            set { SetPropertyValue("UrzadCelny_Nazwa", ref fUrzadCelny_Nazwa, value); }
        }
        string fUrzadCelny_Adres;
        [Size(255)]
        public string UrzadCelny_Adres
        {
            get { return fUrzadCelny_Adres; }
            set { SetPropertyValue("UrzadCelny_Adres", ref fUrzadCelny_Adres, value); }
        }
        string fUrzadCelny_Kod;
        [Size(255)]
        public string UrzadCelny_Kod
        {
            get { return fUrzadCelny_Kod; }
            set { SetPropertyValue("UrzadCelny_Kod", ref fUrzadCelny_Kod, value); }
        }
        string fUrzadSkarbowy;
        [Size(255), Persistent("urzad_skarbowy")]
        public string UrzadSkarbowy
        {
            get { return fUrzadSkarbowy; }
            set { SetPropertyValue("UrzadSkarbowy", ref fUrzadSkarbowy, value); }
        }
        string fUrzadSkarbowy_Kod;
        [Size(255)]
        public string UrzadSkarbowy_Kod
        {
            get { return fUrzadSkarbowy_Kod; }
            set { SetPropertyValue("UrzadSkarbowy_Kod", ref fUrzadSkarbowy_Kod, value); }
        }
        string fPCC3_NazwaPelna;
        [Size(255), Persistent("pcc3_pelna_nazwa")]
        public string PCC3_NazwaPelna
        {
            get { return fPCC3_NazwaPelna; }
            set { SetPropertyValue("PCC3_NazwaPelna", ref fPCC3_NazwaPelna, value); }
        }
        string fPCC3_NazwaSkrocona;
        [Size(255), Persistent("pcc3_skrocona_nazwa")]
        public string PCC3_NazwaSkrocona
        {
            get { return fPCC3_NazwaSkrocona; }
            set { SetPropertyValue("PCC3_NazwaSkrocona", ref fPCC3_NazwaSkrocona, value); }
        }
        /// <summary>
        /// DataUrodzenia is also a non-nullable DateTime, so an unset value is DateTime.MinValue.
        /// </summary>
        DateTime fDataUrodzenia;
        public DateTime DataUrodzenia
        {
            get { return fDataUrodzenia; }
            set { SetPropertyValue("DataUrodzenia", ref fDataUrodzenia, value); }
        }
        string fImieOjca;
        [Size(255)]
        public string ImieOjca
        {
            get { return fImieOjca; }
            set { SetPropertyValue("ImieOjca", ref fImieOjca, value); }
        }
        string fImieMatki;
        [Size(255)]
        public string ImieMatki
        {
            get { return fImieMatki; }
            set { SetPropertyValue("ImieMatki", ref fImieMatki, value); }
        }
        string fPESEL;
        [Size(255)]
        public string PESEL
        {
            get { return fPESEL; }
            set { SetPropertyValue("PESEL", ref fPESEL, value); }
        }
        /// <summary>
        /// The residence address group runs through AdresZamieszkania_Poczta and is stored
        /// separately from the main address. None of the composed strings in this class read any of
        /// its fields.
        /// </summary>
        string fAdresZamieszkania_Wojewodztwo;
        [Size(255)]
        public string AdresZamieszkania_Wojewodztwo
        {
            get { return fAdresZamieszkania_Wojewodztwo; }
            set { SetPropertyValue("AdresZamieszkania_Wojewodztwo", ref fAdresZamieszkania_Wojewodztwo, value); }
        }
        string fAdresZamieszkania_Powiat;
        [Size(255)]
        public string AdresZamieszkania_Powiat
        {
            get { return fAdresZamieszkania_Powiat; }
            set { SetPropertyValue("AdresZamieszkania_Powiat", ref fAdresZamieszkania_Powiat, value); }
        }
        string fAdresZamieszkania_Gmina;
        [Size(255)]
        public string AdresZamieszkania_Gmina
        {
            get { return fAdresZamieszkania_Gmina; }
            set { SetPropertyValue("AdresZamieszkania_Gmina", ref fAdresZamieszkania_Gmina, value); }
        }
        string fAdresZamieszkania_Ulica;
        [Size(255)]
        public string AdresZamieszkania_Ulica
        {
            get { return fAdresZamieszkania_Ulica; }
            set { SetPropertyValue("AdresZamieszkania_Ulica", ref fAdresZamieszkania_Ulica, value); }
        }
        string fAdresZamieszkania_NrDomu;
        /// <summary>
        /// House and flat numbers in the residence and seat groups are limited to 10 characters,
        /// while the branch and place-of-business groups allow 255.
        /// </summary>
        [Size(10)]
        public string AdresZamieszkania_NrDomu
        {
            get { return fAdresZamieszkania_NrDomu; }
            set { SetPropertyValue("AdresZamieszkania_NrDomu", ref fAdresZamieszkania_NrDomu, value); }
        }
        string fAdresZamieszkania_NrLokalu;
        [Size(10)]
        public string AdresZamieszkania_NrLokalu
        {
            get { return fAdresZamieszkania_NrLokalu; }
            set { SetPropertyValue("AdresZamieszkania_NrLokalu", ref fAdresZamieszkania_NrLokalu, value); }
        }
        string fAdresZamieszkania_Miasto;
        [Size(255)]
        public string AdresZamieszkania_Miasto
        {
            get { return fAdresZamieszkania_Miasto; }
            set { SetPropertyValue("AdresZamieszkania_Miasto", ref fAdresZamieszkania_Miasto, value); }
        }
        string fAdresZamieszkania_KodPocztowy;
        [Size(15)]
        public string AdresZamieszkania_KodPocztowy
        {
            get { return fAdresZamieszkania_KodPocztowy; }
            set { SetPropertyValue("AdresZamieszkania_KodPocztowy", ref fAdresZamieszkania_KodPocztowy, value); }
        }
        string fAdresZamieszkania_Poczta;
        [Size(255)]
        public string AdresZamieszkania_Poczta
        {
            get { return fAdresZamieszkania_Poczta; }
            set { SetPropertyValue("AdresZamieszkania_Poczta", ref fAdresZamieszkania_Poczta, value); }
        }
        /// <summary>
        /// The seat address group runs through AdresSiedziby_Poczta. Like the residence group, it
        /// is not used by PelnyAdres, Dane or DaneFirmyHTML, which read Ulica, KodPocztowy, Miasto
        /// and Poczta.
        /// </summary>
        string fAdresSiedziby_Wojewodztwo;
        [Size(255)]
        public string AdresSiedziby_Wojewodztwo
        {
            get { return fAdresSiedziby_Wojewodztwo; }
            set { SetPropertyValue("AdresSiedziby_Wojewodztwo", ref fAdresSiedziby_Wojewodztwo, value); }
        }
        string fAdresSiedziby_Powiat;
        [Size(255)]
        public string AdresSiedziby_Powiat
        {
            get { return fAdresSiedziby_Powiat; }
            set { SetPropertyValue("AdresSiedziby_Powiat", ref fAdresSiedziby_Powiat, value); }
        }
        string fAdresSiedziby_Gmina;
        [Size(255)]
        public string AdresSiedziby_Gmina
        {
            get { return fAdresSiedziby_Gmina; }
            set { SetPropertyValue("AdresSiedziby_Gmina", ref fAdresSiedziby_Gmina, value); }
        }
        string fAdresSiedziby_Ulica;
        [Size(255)]
        public string AdresSiedziby_Ulica
        {
            get { return fAdresSiedziby_Ulica; }
            set { SetPropertyValue("AdresSiedziby_Ulica", ref fAdresSiedziby_Ulica, value); }
        }
        string fAdresSiedziby_NrDomu;
        [Size(10)]
        public string AdresSiedziby_NrDomu
        {
            get { return fAdresSiedziby_NrDomu; }
            set { SetPropertyValue("AdresSiedziby_NrDomu", ref fAdresSiedziby_NrDomu, value); }
        }
        string fAdresSiedziby_NrLokalu;
        [Size(10)]
        public string AdresSiedziby_NrLokalu
        {
            get { return fAdresSiedziby_NrLokalu; }
            set { SetPropertyValue("AdresSiedziby_NrLokalu", ref fAdresSiedziby_NrLokalu, value); }
        }
        string fAdresSiedziby_Miasto;
        [Size(255)]
        public string AdresSiedziby_Miasto
        {
            get { return fAdresSiedziby_Miasto; }
            set { SetPropertyValue("AdresSiedziby_Miasto", ref fAdresSiedziby_Miasto, value); }
        }
        string fAdresSiedziby_KodPocztowy;
        [Size(15)]
        public string AdresSiedziby_KodPocztowy
        {
            get { return fAdresSiedziby_KodPocztowy; }
            set { SetPropertyValue("AdresSiedziby_KodPocztowy", ref fAdresSiedziby_KodPocztowy, value); }
        }
        string fAdresSiedziby_Poczta;
        [Size(255)]
        public string AdresSiedziby_Poczta
        {
            get { return fAdresSiedziby_Poczta; }
            set { SetPropertyValue("AdresSiedziby_Poczta", ref fAdresSiedziby_Poczta, value); }
        }        
        string fLokalnyOddzial_Telefon;
        /// <summary>
        /// DaneOddzialu uses the branch's telephone, name, postcode and town. It does not use the
        /// branch street, house number or flat number below.
        /// </summary>
        [Size(100), Persistent("telefon_lokalny")]
        public string LokalnyOddzial_Telefon
        {
            get { return fLokalnyOddzial_Telefon; }
            set { SetPropertyValue("LokalnyOddzial_Telefon", ref fLokalnyOddzial_Telefon, value); }
        }
        string fLokalnyOddzial_Nazwa;
        [Size(255), Persistent("nazwa_oddzialu")]
        public string LokalnyOddzial_Nazwa
        {
            get { return fLokalnyOddzial_Nazwa; }
            set { SetPropertyValue("LokalnyOddzial_Nazwa", ref fLokalnyOddzial_Nazwa, value); }
        }
        string fLokalnyOddzial_Miasto;
        [Size(255),Persistent("miasto_oddzialu")]
        public string LokalnyOddzial_Miasto
        {
            get { return fLokalnyOddzial_Miasto; }
            set { SetPropertyValue("LokalnyOddzial_Miasto", ref fLokalnyOddzial_Miasto, value); }
        }
        string fLokalnyOddzial_KodPocztowy;
        [Size(255), Persistent("kod_pocztowy_oddzialu")]
        public string LokalnyOddzial_KodPocztowy
        {
            get { return fLokalnyOddzial_KodPocztowy; }
            set { SetPropertyValue("LokalnyOddzial_KodPocztowy", ref fLokalnyOddzial_KodPocztowy, value); }
        }
        string fLokalnyOddzial_Ulica;
        [Size(255)]
        public string LokalnyOddzial_Ulica
        {
            get { return fLokalnyOddzial_Ulica; }
            set { SetPropertyValue("LokalnyOddzial_Ulica", ref fLokalnyOddzial_Ulica, value); }
        }
        string fLokalnyOddzial_NrDomu;
        [Size(255)]
        public string LokalnyOddzial_NrDomu
        {
            get { return fLokalnyOddzial_NrDomu; }
            set { SetPropertyValue("LokalnyOddzial_NrDomu", ref fLokalnyOddzial_NrDomu, value); }
        }
        string fLokalnyOddzial_NrLokalu;
        [Size(255)]
        public string LokalnyOddzial_NrLokalu
        {
            get { return fLokalnyOddzial_NrLokalu; }
            set { SetPropertyValue("LokalnyOddzial_NrLokalu", ref fLokalnyOddzial_NrLokalu, value); }
        }
        /// <summary>
        /// The four waste-activity flags Wytwarzanie, Zbieranie, Odzysk and Unieszkodliwianie
        /// default to false. UtworzDomyslne sets them explicitly on two of its seeded rows.
        /// </summary>
        bool fWytwarzanie;
        public bool Wytwarzanie
        {
            get { return fWytwarzanie; }
            set { SetPropertyValue("Wytwarzanie", ref fWytwarzanie, value); }
        }
        bool fZbieranie;
        public bool Zbieranie
        {
            get { return fZbieranie; }
            set { SetPropertyValue("Zbieranie", ref fZbieranie, value); }
        }
        bool fOdzysk;
        public bool Odzysk
        {
            get { return fOdzysk; }
            set { SetPropertyValue("Odzysk", ref fOdzysk, value); }
        }
        bool fUnieszkodliwianie;
        public bool Unieszkodliwianie
        {
            get { return fUnieszkodliwianie; }
            set { SetPropertyValue("Unieszkodliwianie", ref fUnieszkodliwianie, value); }
        }
        bool fOdbiorKomunalnych;
        public bool OdbiorKomunalnych
        {
            get { return fOdbiorKomunalnych; }
            set { SetPropertyValue("OdbiorKomunalnych", ref fOdbiorKomunalnych, value); }
        }
        bool fFirmaUslugowa;
        public bool FirmaUslugowa
        {
            get { return fFirmaUslugowa; }
            set { SetPropertyValue("FirmaUslugowa", ref fFirmaUslugowa, value); }
        }
        string fFax;
        [Size(100), Persistent("fax")]
        public string Fax
        {
            get { return fFax; }
            set { SetPropertyValue("Fax", ref fFax, value); }
        }        
        string fTelefon;
        /// <summary>
        /// Dane, MiejsceDzialalnosci and Dane_Wiersz read Telefon, and DaneFirmy_Telefon returns it
        /// directly.
        /// </summary>
        [Size(100), Persistent("telefon")]
        public string Telefon
        {
            get { return fTelefon; }
            set { SetPropertyValue("Telefon", ref fTelefon, value); }
        }        
        string fAdresEmail;
        [Size(100)]
        public string AdresEmail
        {
            get { return fAdresEmail; }
            set { SetPropertyValue("AdresEmail", ref fAdresEmail, value); }
        }
        string fStronaWWW;
        [Size(100)]
        public string StronaWWW
        {
            get { return fStronaWWW; }
            set { SetPropertyValue("StronaWWW", ref fStronaWWW, value); }
        }
        string fMiejsceProwadzenia_Wojewodztwo;
        /// <summary>
        /// The MiejsceProwadzenia_ group describes the place of business. AdresMiejscaDzialalnosci
        /// uses its street, house number, flat number, postcode, town and telephone; the
        /// voivodeship, gmina, fax and e-mail fields are only stored.
        /// </summary>
        [Size(255)]
        public string MiejsceProwadzenia_Wojewodztwo
        {
            get { return fMiejsceProwadzenia_Wojewodztwo; }
            set { SetPropertyValue("MiejsceProwadzenia_Wojewodztwo", ref fMiejsceProwadzenia_Wojewodztwo, value); }
        }
        string fMiejsceProwadzenia_Gmina;
        [Size(255)]
        public string MiejsceProwadzenia_Gmina
        {
            get { return fMiejsceProwadzenia_Gmina; }
            set { SetPropertyValue("MiejsceProwadzenia_Gmina", ref fMiejsceProwadzenia_Gmina, value); }
        }
        string fMiejsceProwadzenia_Miasto;
        [Size(255)]
        public string MiejsceProwadzenia_Miasto
        {
            get { return fMiejsceProwadzenia_Miasto; }
            set { SetPropertyValue("MiejsceProwadzenia_Miasto", ref fMiejsceProwadzenia_Miasto, value); }
        }
        string fMiejsceProwadzenia_Telefon;
        [Size(255)]
        public string MiejsceProwadzenia_Telefon
        {
            get { return fMiejsceProwadzenia_Telefon; }
            set { SetPropertyValue("MiejsceProwadzenia_Telefon", ref fMiejsceProwadzenia_Telefon, value); }
        }
        string fMiejsceProwadzenia_Fax;
        [Size(255)]
        public string MiejsceProwadzenia_Fax
        {
            get { return fMiejsceProwadzenia_Fax; }
            set { SetPropertyValue("MiejsceProwadzenia_Fax", ref fMiejsceProwadzenia_Fax, value); }
        }
        string fMiejsceProwadzenia_Ulica;
        [Size(255)]
        public string MiejsceProwadzenia_Ulica
        {
            get { return fMiejsceProwadzenia_Ulica; }
            set { SetPropertyValue("MiejsceProwadzenia_Ulica", ref fMiejsceProwadzenia_Ulica, value); }
        }
        string fMiejsceProwadzenia_NrDomu;
        [Size(255)]
        public string MiejsceProwadzenia_NrDomu
        {
            get { return fMiejsceProwadzenia_NrDomu; }
            set { SetPropertyValue("MiejsceProwadzenia_NrDomu", ref fMiejsceProwadzenia_NrDomu, value); }
        }
        string fMiejsceProwadzenia_NrLokalu;
        [Size(255)]
        public string MiejsceProwadzenia_NrLokalu
        {
            get { return fMiejsceProwadzenia_NrLokalu; }
            set { SetPropertyValue("MiejsceProwadzenia_NrLokalu", ref fMiejsceProwadzenia_NrLokalu, value); }
        }
        string fMiejsceProwadzenia_KodPocztowy;
        [Size(255)]
        public string MiejsceProwadzenia_KodPocztowy
        {
            get { return fMiejsceProwadzenia_KodPocztowy; }
            set { SetPropertyValue("MiejsceProwadzenia_KodPocztowy", ref fMiejsceProwadzenia_KodPocztowy, value); }
        }
        string fMiejsceProwadzenia_AdresEmail;
        [Size(255)]
        public string MiejsceProwadzenia_AdresEmail
        {
            get { return fMiejsceProwadzenia_AdresEmail; }
            set { SetPropertyValue("MiejsceProwadzenia_AdresEmail", ref fMiejsceProwadzenia_AdresEmail, value); }
        }
        string fBDO_UUID;
        /// <summary>
        /// Size 40 leaves room for a UUID in its usual 36-character text form with hyphens.
        /// </summary>
        [Size(40)]
        [DisplayName("BDO_UUID")]
        public string BDO_UUID
        {
            get { return fBDO_UUID; }
            set { SetPropertyValue("BDO_UUID", ref fBDO_UUID, value); }
        }
        string fBDO_NazwaUzytkownika;
        /// <summary>
        /// DisplayName labels this field as the BDO client id; it pairs with BDO_Haslo, which is
        /// labelled as the client secret.
        /// </summary>
        [Size(255)]
        [DisplayName("BDO (ClientId)")]
        public string BDO_NazwaUzytkownika
        {
            get { return fBDO_NazwaUzytkownika; }
            set { SetPropertyValue("BDO_NazwaUzytkownika", ref fBDO_NazwaUzytkownika, value); }
        }
        string fBDO_Haslo;
        [Size(255)]
        [DisplayName("BDO (ClientSecret)")]
        public string BDO_Haslo
        {
            get { return fBDO_Haslo; }
            set { SetPropertyValue("BDO_Haslo", ref fBDO_Haslo, value); }
        }
        bool fBDO_KontoTestowe;
        /// <summary>
        /// A plain bool flag, labelled in the UI as marking a BDO test account.
        /// </summary>
        [DisplayName("BDO (Konto testowe)")]
        public bool BDO_KontoTestowe
        {
            get { return fBDO_KontoTestowe; }
            set { SetPropertyValue("BDO_KontoTestowe", ref fBDO_KontoTestowe, value); }
        }

        /// <summary>
        /// The house number is prefixed by one space and the flat number by " / ", and each becomes
        /// "" when null or empty. For example, Ulica "Polna", NrDomu "5" and NrLokalu null pass
        /// "Polna", " 5" and "" to Global.StringPlus.
        /// </summary>
        [DisplayName("Ulica"), NonPersistent()]
        public string PelnaUlica  { get { return Global.StringPlus(Ulica, (NrDomu != "" && NrDomu != null) ? " "+NrDomu : "",
                                                                          (NrLokalu != "" && NrLokalu != null) ? " / " + NrLokalu : ""
                                                                    ); }
        }
        /// <summary>
        /// The postcode and town are joined before StringPlus runs, so they arrive as one piece
        /// followed by the street and the post office. NonPersistent means nothing is stored; the
        /// value is rebuilt on every read.
        /// </summary>
        [NonPersistent(), Delayed()]
        public string PelnyAdres { get { return Global.StringPlus(KodPocztowy+" "+Miasto, PelnaUlica, Poczta); } }

        /// <summary>
        /// The "NIP: ", "REGON: " and "Nr Rej. " labels are always concatenated, so an empty NIP
        /// still passes the bare "NIP: " to StringPlus. DaneFirmyHTML instead drops a label whose
        /// value is empty.
        /// </summary>
        [NonPersistent(), Delayed()]
        public string PelnyAdresWiersz { get { return Global.StringPlus(PelnaUlica, KodPocztowy + " " + Miasto, Poczta, "NIP: " + NIP, "REGON: " + REGON, "Nr Rej. "+ NumerRejestrowy); } }

        /// <summary>
        /// The telephone joins the address piece, not a separate one, and only when it is not null
        /// or empty. For example, PelnyAdres "X" and Telefon "123" give the piece "X  /  tel. 123".
        /// </summary>
        [NonPersistent()]
        public string Dane { get { return Global.StringPlus(Nazwa, PelnyAdres + (Telefon != "" && Telefon != null ? "  /  tel. " + Telefon : ""), "NIP: " + NIP, "REGON: " + REGON, "Nr Rej. " + NumerRejestrowy); } }

        [NonPersistent()]
        public string Dane_Nazwa_Adres { get { return Global.StringPlus(Nazwa, PelnyAdres); } }

        /// <summary>
        /// Unlike Dane, Dane_Wiersz passes the street, the postcode with town and the post office
        /// as separate pieces, and it always adds "Tel. " even when Telefon is empty.
        /// </summary>
        [NonPersistent()]
        public string Dane_Wiersz { get { return Global.StringPlus(Nazwa, PelnaUlica, KodPocztowy + " " + Miasto, Poczta, "NIP: " + NIP, "REGON: " + REGON, "Nr Rej. " + NumerRejestrowy, "Tel. " + Telefon); } }

        /// <summary>
        /// Opens a new session on every read and goes through Pobierz, so an empty table makes this
        /// return an empty string. Every static property below that calls Pobierz also handles
        /// the null result.
        /// </summary>
        [NonPersistent(), Delayed()]
        public static string DaneFirmy { get { return Pobierz((new Xpo.Sesja()).Open())?.Dane ?? ""; } }
        /// <summary>
        /// Each read opens a session, rebuilds the whole Dane string through DaneFirmy, and hands
        /// it to Global.RozdzielWiersz with 1 to pick a part out of it.
        /// </summary>
        [NonPersistent(), Delayed()]
        public static string Firma_Nazwa { get { return Global.RozdzielWiersz(DaneFirmy, 1); } }

        /// <summary>
        /// The postcode and town are joined with two spaces, and "tel. " is always included, so a
        /// branch with no phone still contributes a non-empty third piece.
        /// </summary>
        [NonPersistent()]
        public string DaneOddzialu { get { return Global.StringPlus(LokalnyOddzial_Nazwa, LokalnyOddzial_KodPocztowy + "  " + LokalnyOddzial_Miasto, "tel. " + LokalnyOddzial_Telefon); } }
        /// <summary>
        /// DaneOddzialu is computed, so each mention here rebuilds it. The branch part is appended
        /// after "  /  " only when DaneOddzialu is neither null nor empty, and only the part
        /// RozdzielWiersz returns for 1 is used.
        /// </summary>
        [NonPersistent()]
        public string DaneFirmyOddzial { get { return Dane + (DaneOddzialu == "" || DaneOddzialu == null ? "" : "  /  " + Global.RozdzielWiersz(DaneOddzialu, 1)); } }
        /// <summary>
        /// Opens its own session like the other static readers and returns "" when Pobierz finds no
        /// row.
        /// </summary>
        [NonPersistent()]
        public static string DaneFirmy_Oddzial { get { ; return Pobierz((new Xpo.Sesja()).Open())?.DaneFirmyOddzial ?? ""; } }
        /// <summary>
        /// Unlike the properties above it, there is no ?? fallback here, so the result is null both
        /// when the table is empty and when Telefon is unset.
        /// </summary>
        [NonPersistent()]
        public static string DaneFirmy_Telefon { get { return Pobierz((new Xpo.Sesja()).Open())?.Telefon; } }

        /// <summary>
        /// Each line after the name is added only when its field is non-empty, with ?? "" treating
        /// null the same as empty, and lines are separated by "&lt;br&gt;". The street line is
        /// decided by Ulica but prints PelnaUlica, and the postcode line is decided by KodPocztowy
        /// but also prints Miasto.
        /// </summary>
        [NonPersistent()]
        public static string DaneFirmyHTML { get { xPieczatka Pieczatka = Pobierz((new Xpo.Sesja()).Open());
                                                    // With no row in the table, the result is an empty
                                                    // string rather than a fragment with empty labels.
                                                    if (Pieczatka == null) return "";
                                                    return Pieczatka.Nazwa + 
                                                           ((Pieczatka.Ulica ?? "") != "" ? "<br>" + Pieczatka.PelnaUlica : "") +
                                                           ((Pieczatka.KodPocztowy ?? "") != "" ? "<br>" + Pieczatka.KodPocztowy + " " + Pieczatka.Miasto : "") +
                                                           ((Pieczatka.Poczta ?? "") != "" ? "<br>" + Pieczatka.Poczta : "") +
                                                           ((Pieczatka.NIP ?? "") != "" ? "<br>NIP: " + Pieczatka.NIP : "") +
                                                           ((Pieczatka.REGON ?? "") != "" ? "<br>REGON: " + Pieczatka.REGON : "") +
                                                           ((Pieczatka.NumerRejestrowy ?? "") != "" ? "<br>Nr Rej. " + Pieczatka.NumerRejestrowy : ""); } }
        
        /// <summary>
        /// The collection has no criteria and no sort order, and FirstOrDefault returns null when
        /// the table is empty. When several rows exist, such as after UtworzDomyslne or with branch
        /// rows whose Rodzic is set, the row returned is whichever the database yields first;
        /// Rodzic is not filtered.
        /// </summary>
        public static xPieczatka Pobierz(Session sesja)
        {
            return (new XPCollection<xPieczatka>(sesja)).FirstOrDefault();            
        }

        /// <summary>
        /// Returns the place-of-business address of the row Pobierz picks, or "" when there is
        /// none.
        /// </summary>
        [NonPersistent()]
        public static string MiejscePrzeznaczenia { get { return Pobierz((new Xpo.Sesja()).Open())?.AdresMiejscaDzialalnosci ?? ""; } }
        /// <summary>
        /// MiejsceDzialalnosci equals the first two pieces of Dane and is built from the main
        /// address, not from the MiejsceProwadzenia_ fields.
        /// </summary>
        [NonPersistent()]
        public string MiejsceDzialalnosci { get { return Global.StringPlus(Nazwa, PelnyAdres + (Telefon != "" && Telefon != null ? "  /  tel. " + Telefon : "")); } }
        /// <summary>
        /// The street and house number are always joined with a space, and " lok. " with the flat
        /// number is added only when the flat is not empty. For example, "Leśna", "7" and "2" give
        /// "Leśna 7 lok. 2", while a null house number leaves "Leśna " with a trailing space. The
        /// phone piece is "" when there is no phone.
        /// </summary>
        [NonPersistent()]
        public string AdresMiejscaDzialalnosci { get { return Global.StringPlus(MiejsceProwadzenia_Ulica+" "+MiejsceProwadzenia_NrDomu+((MiejsceProwadzenia_NrLokalu ?? "") == "" ? "" : " lok. "+MiejsceProwadzenia_NrLokalu),
                                                                                MiejsceProwadzenia_KodPocztowy+" "+MiejsceProwadzenia_Miasto,
                                                                                MiejsceProwadzenia_Telefon == null || MiejsceProwadzenia_Telefon == "" ? "" : "tel. "+MiejsceProwadzenia_Telefon
                                                                                ); } }

        /// <summary>
        /// Adds four rows every time it runs, with no check for rows already there, so a second
        /// call creates duplicates. Afterwards, Pobierz and every static property return whichever
        /// of the rows the database lists first.
        /// </summary>
        public static void UtworzDomyslne()
        {
            // All four objects share this one session, as objects created with the Session
            // constructor must.
            Session Sesja = (new Xpo.Sesja()).Open();
            {
                xPieczatka Miejsce = new xPieczatka(Sesja);
                Miejsce.Nazwa = "firma twórcy";
                Miejsce.NumerRejestrowy = "655786663220220119";
                // Each object is saved before the variable is reused for the next one. Once
                // reassigned, the earlier object is reachable only through the session.
                Miejsce.Save();
                Miejsce = new xPieczatka(Sesja);
                Miejsce.Nazwa = "Zakład gospodarowania odpadami";
                Miejsce.NumerRejestrowy = "045766626156420023";
                // The false assignments match the bool default. Only Odzysk and Unieszkodliwianie
                // differ from a freshly constructed row.
                Miejsce.Wytwarzanie = false;
                Miejsce.Zbieranie = false;
                Miejsce.Odzysk = true;
                Miejsce.Unieszkodliwianie = true;
                Miejsce.Save();
                Miejsce = new xPieczatka(Sesja);
                Miejsce.Nazwa = "firma odpadowa";
                Miejsce.NumerRejestrowy = "655886626136120024";
                Miejsce.Wytwarzanie = true;
                Miejsce.Zbieranie = true;
                Miejsce.Odzysk = false;
                Miejsce.Unieszkodliwianie = false;
                Miejsce.Save();
                Miejsce = new xPieczatka(Sesja);
                Miejsce.Nazwa = "firma udzielająca zezwoleń";
                // This fourth row sets no flags, so all four waste-activity flags keep their
                // default of false.
                Miejsce.NumerRejestrowy = "000003195";
                Miejsce.Save();            
            }
        }


        public static void Popraw()
        {
            Session Sesja = (new Xpo.Sesja()).Open();
            {
                XPCollection<xPieczatka> DocPozycja_Zbior = new XPCollection<xPieczatka>(Sesja);

                DocPozycja_Zbior.CommitChanges();
            }
        }


        /// <summary>The firm's address parts as the documents print them (name, street with house number, flat, postcode, town).</summary>
        [NonPersistent]
        public string Opis => Nazwa;
        /// <summary>
        /// Trim removes the joining space when one side is missing: Ulica "Polna" with a null
        /// NrDomu gives "Polna" rather than "Polna ".
        /// </summary>
        [NonPersistent]
        public string Opis_Ulica => ((Ulica ?? "") + " " + (NrDomu ?? "")).Trim();
        /// <summary>
        /// The flat is prefixed by "/" with no spaces, unlike the " / " used in PelnaUlica.
        /// </summary>
        [NonPersistent]
        public string Opis_Lokal => string.IsNullOrEmpty(NrLokalu) ? "" : "/" + NrLokalu;
        /// <summary>
        /// The postcode and town are returned as stored, including null, with no "" substitution.
        /// </summary>
        [NonPersistent]
        public string Opis_KodPocztowy => KodPocztowy;
        [NonPersistent]
        public string Opis_Miejscowosc => Miasto;

        /// <summary>
        /// Backing field for RejestracjaNrID1. This setter and the next use nameof, so renaming the
        /// property also updates the name passed to SetPropertyValue, unlike the string literals
        /// used above.
        /// </summary>
        string fRejestracjaNrID1;
        /// <summary>The company's first registration number (used when the fourth is empty).</summary>
        [Size(50)]
        public string RejestracjaNrID1
        {
            get { return fRejestracjaNrID1; }
            set { SetPropertyValue(nameof(RejestracjaNrID1), ref fRejestracjaNrID1, value); }
        }
        string fRejestracjaNrID4;
        /// <summary>The company's fourth registration number, preferred in document exports.</summary>
        [Size(50)]
        public string RejestracjaNrID4
        {
            get { return fRejestracjaNrID4; }
            set { SetPropertyValue(nameof(RejestracjaNrID4), ref fRejestracjaNrID4, value); }
        }

        /// <summary>The company's print definitions: printer and how its documents are printed.</summary>
        [Aggregated, Association("xPieczatka-DefinicjaWydruku")]
        public XPCollection<xPieczatka_DefinicjaWydruku> DefinicjaWydruku
        {
            // GetCollection returns the collection XPO keeps for this association on this object,
            // so repeated reads see the same members without reloading them.
            get { return GetCollection<xPieczatka_DefinicjaWydruku>(nameof(DefinicjaWydruku)); }
        }

        /// <summary>
        /// XPO stores this reference as the parent row's key in the Rodzic column; Dzieci queries
        /// on that column to find the child rows.
        /// </summary>
        xPieczatka fRodzic;
        /// <summary>The company stamp a branch's stamp belongs to; null for the company's own.</summary>
        public xPieczatka Rodzic { get { return fRodzic; } set { SetPropertyValue("Rodzic", ref fRodzic, value); } }

        /// <summary>The stamps of the company's branches.</summary>
        [NonPersistent]
        public XPCollection<xPieczatka> Dzieci => new XPCollection<xPieczatka>(Session, new DevExpress.Data.Filtering.BinaryOperator("Rodzic", this));

        /// <summary>
        /// The value is stored through the TakNie enumeration from the Odpady model rather than as
        /// a bool.
        /// </summary>
        Allemex.Odpady.Model.Default.TakNie fKosztyDzialalnosciOdpadami;
        /// <summary>Whether the costs of the company's (or branch's) business are waste costs; such a company's processing is recovery R12.</summary>
        public Allemex.Odpady.Model.Default.TakNie KosztyDzialalnosciOdpadami { get { return fKosztyDzialalnosciOdpadami; } set { SetPropertyValue("KosztyDzialalnosciOdpadami", ref fKosztyDzialalnosciOdpadami, value); } }

        /// <summary>
        /// Size 40, like BDO_UUID, fits an identifier in the usual 36-character UUID text form.
        /// </summary>
        string fMiejsce_Id;
        /// <summary>The BDO ids of the company's place of business and of the company as an entity.</summary>
        [Size(40)]
        public string Miejsce_Id { get { return fMiejsce_Id; } set { SetPropertyValue("Miejsce_Id", ref fMiejsce_Id, value); } }

        /// <summary>
        /// Podmiot_Id has the same 40-character limit and is stored under its own property name,
        /// since no Persistent attribute renames it.
        /// </summary>
        string fPodmiot_Id;
        [Size(40)]
        public string Podmiot_Id { get { return fPodmiot_Id; } set { SetPropertyValue("Podmiot_Id", ref fPodmiot_Id, value); } }
    }
}
