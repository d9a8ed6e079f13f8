/*
 * Persists a waste container as an XPO object in the kontener table with optimistic locking. It
 * keeps the container's identity, bar code, capacity, tare with who weighed it and when, location
 * text and coordinates, owner, dimensions and workflow flags. Its history and issue confirmations
 * are not held in fields: the Historia and PWK getters ask the session for the objects that
 * reference this container and wrap them, ordered by Id, in a new collection on every read.
 * Protokol takes the last of PWK. Static helpers build the filtered picker list, select a
 * container in a combo box and format the record number that Drukuj prints on the card.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using System;
using Allemex.Kontrahenci;
using Allemex.Ustawienia;
using System.Collections;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    [Persistent("kontener")]
    [OptimisticLocking(true)]
    public partial class Kontener : XPLiteObject
    {
        /// <summary>
        /// The parameterless constructor leaves the session choice to XPO's default; the Session
        /// overload binds the object to the given session, which the Historia and PWK getters then
        /// query for referencing objects.
        /// </summary>
        public Kontener() : base()
        {
        }

        public Kontener(Session session) : base(session)
        {
        }

        private int id;
        /// <summary>
        /// Key(true) lets the database generate the value on the first save, so an unsaved
        /// container reads Id 0, and so does Oid, which returns it.
        /// </summary>
        [Persistent("id"), Key(true)]
        public int Id
        {
            get { return id; }
            // SetPropertyValue stores the value and marks the object changed, so the next Save
            // writes it; every setter below follows the same pattern.
            set { SetPropertyValue(nameof(Id), ref id, value); }
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        private string nazwa;
        [Persistent("nazwa"), Size(255)]
        public string Nazwa
        {
            get { return nazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref nazwa, value); }
        }

        private DefinicjaOddzialu fOddzial;
        /// <summary>
        /// With no Persistent attribute the reference is stored under XPO's default column name for
        /// the property; GenerujListe filters on this reference and on the branch's AktywnyOddzial
        /// flag.
        /// </summary>
        [DisplayName("Oddział")]
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }
        }

        private Instalacja fInstalacja;
        /// <summary>The installation whose waste the container holds.</summary>
        public Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
        }

        private string numer_ewidencyjny;
        [Persistent("numer_ewidencyjny"), Size(100)]
        public string NumerEwidencyjny
        {
            get { return numer_ewidencyjny; }
            set { SetPropertyValue(nameof(NumerEwidencyjny), ref numer_ewidencyjny, value); }
        }

        private bool fDoWydania;
        [Persistent("DoWydania")]
        public bool DoWydania
        {
            get { return fDoWydania; }
            set { SetPropertyValue(nameof(DoWydania), ref fDoWydania, value); }
        }

        private string fKodKreskowy;
        [Size(255)]
        public string KodKreskowy
        {
            get { return fKodKreskowy; }
            set { SetPropertyValue(nameof(KodKreskowy), ref fKodKreskowy, value); }
        }

        private Magazyn_Sekcja fSekcjaMagazynu;
        [DisplayName("Sekcja magazynu")]
        public Magazyn_Sekcja SekcjaMagazynu
        {
            get { return fSekcjaMagazynu; }
            set { SetPropertyValue(nameof(SekcjaMagazynu), ref fSekcjaMagazynu, value); }
        }

        private Magazyn fMagazyn;
        [DisplayName("Magazyn")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
        }

        private string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        private string opis;
        [Persistent("opis"), Size(SizeAttribute.Unlimited)]
        public string Opis
        {
            get { return opis; }
            set { SetPropertyValue(nameof(Opis), ref opis, value); }
        }

        private decimal pojemnosc;
        /// <summary>
        /// Capacity is a decimal with no unit fixed here; Drukuj prints it after "Pojemność: "
        /// using the decimal's default string form.
        /// </summary>
        [Persistent("pojemnosc")] 
        public decimal Pojemnosc
        {
            get { return pojemnosc; }
            set { SetPropertyValue(nameof(Pojemnosc), ref pojemnosc, value); }
        }

        private decimal fTara;
        /// <summary>
        /// Unlike the neighbouring fields, Tara has no Persistent name, so XPO maps it under its
        /// own default column name; Tara_CzasWazenia and Tara_Uzytkownik record when and by whom it
        /// was weighed.
        /// </summary>
        public decimal Tara
        {
            get { return fTara; }
            set { SetPropertyValue(nameof(Tara), ref fTara, value); }
        }

        private bool wystawiony;
        [Persistent("wystawiony")]
        public bool Wystawiony
        {
            get { return wystawiony; }
            set { SetPropertyValue(nameof(Wystawiony), ref wystawiony, value); }
        }

        private RodzajKontenera fRodzaj;
        [Persistent("Kontener_Rodzaj")]
        public RodzajKontenera Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue(nameof(Rodzaj), ref fRodzaj, value); }
        }

        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, Kontener Kontener)
        {
            // The foreach casts every item to Kontener, so the list must hold only containers. The
            // match uses reference equality: a Kontener loaded in another session is a different
            // object, finds no match, and leaves the selection unchanged.
            foreach (Kontener kontener in Lista.Properties.Items)
                if (kontener == Kontener)
                    Lista.SelectedItem = kontener;
        }

        public override string ToString()
        {
            // Both parts are needed for the combined form: bar code "K01" with name "Big box"
            // gives "K01 Big box". If either is null or empty, only Nazwa is returned, which may
            // itself be null.
            if (KodKreskowy != null && KodKreskowy != "" && Nazwa != null && Nazwa != "")
                return String.Format("{0} {1}", KodKreskowy, Nazwa);
            else
                return Nazwa;
        }

        public static XPCollection<Kontener> GenerujListe(Session Sesja)
        {
            XPCollection<Kontener> kontenery = new XPCollection<Kontener>(Sesja);
            // The filter keeps only containers that have a branch and whose branch has
            // AktywnyOddzial true, so containers with no branch never reach the picker. The
            // collection loads lazily when it is first enumerated.
            kontenery.Filter = CriteriaOperator.And(new NotOperator(new NullOperator("Oddzial")), new BinaryOperator("Oddzial.AktywnyOddzial", true, BinaryOperatorType.Equal));
            return kontenery;
        }

        private xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }

        private string fLokalizacja_Nazwa;
        [Size(255)]
        public string Lokalizacja_Nazwa
        {
            get { return fLokalizacja_Nazwa; }
            set { SetPropertyValue(nameof(Lokalizacja_Nazwa), ref fLokalizacja_Nazwa, value); }
        }

        private string fLokalizacja_Ulica;
        [Size(255)]
        public string Lokalizacja_Ulica
        {
            get { return fLokalizacja_Ulica; }
            set { SetPropertyValue(nameof(Lokalizacja_Ulica), ref fLokalizacja_Ulica, value); }
        }

        private string fLokalizacja_KodPocztowy;
        [Size(255)]
        public string Lokalizacja_KodPocztowy
        {
            get { return fLokalizacja_KodPocztowy; }
            set { SetPropertyValue(nameof(Lokalizacja_KodPocztowy), ref fLokalizacja_KodPocztowy, value); }
        }

        private string fLokalizacja_Miasto;
        [Size(255)]
        public string Lokalizacja_Miasto
        {
            get { return fLokalizacja_Miasto; }
            set { SetPropertyValue(nameof(Lokalizacja_Miasto), ref fLokalizacja_Miasto, value); }
        }

        private string fLokalizacja_GPS_Lon;
        [Size(255)]
        public string Lokalizacja_GPS_Lon
        {
            get { return fLokalizacja_GPS_Lon; }
            set { SetPropertyValue(nameof(Lokalizacja_GPS_Lon), ref fLokalizacja_GPS_Lon, value); }
        }

        private string fLokalizacja_GPS_Lat;
        [Size(255)]
        public string Lokalizacja_GPS_Lat
        {
            get { return fLokalizacja_GPS_Lat; }
            set { SetPropertyValue(nameof(Lokalizacja_GPS_Lat), ref fLokalizacja_GPS_Lat, value); }
        }

        private DateTime fTara_CzasWazenia;
        [DisplayName("Tara (czas ważenia)")]
        public DateTime Tara_CzasWazenia
        {
            get { return fTara_CzasWazenia; }
            set { SetPropertyValue(nameof(Tara_CzasWazenia), ref fTara_CzasWazenia, value); }
        }

        private string fTara_Uzytkownik;
        [DisplayName("Tara (ważący)"), Size(255)]
        public string Tara_Uzytkownik
        {
            get { return fTara_Uzytkownik; }
            set { SetPropertyValue(nameof(Tara_Uzytkownik), ref fTara_Uzytkownik, value); }
        }

        private string fObcyIdentyfikator;
        [Size(255)]
        [DisplayName("Obcy identyfikator")]
        public string ObcyIdentyfikator
        {
            get { return fObcyIdentyfikator; }
            set { SetPropertyValue(nameof(ObcyIdentyfikator), ref fObcyIdentyfikator, value); }
        }

        #region Kolekcje dzieci

        [Association(@"Kontener-Kontener_Historia"), Aggregated()]
        public XPCollection<Kontener_Historia> Historia
        {
            get
            {
                // OfType keeps only the Kontener_Historia objects among everything that references
                // this container. Each read builds a new collection, so a caller that reads the
                // property twice gets two separate collections.
                IEnumerable<Kontener_Historia> Count = from o in Session.CollectReferencingObjects(this).OfType<Kontener_Historia>() orderby o.Id select o;
                return new XPCollection<Kontener_Historia>(Session, Count);
            }
        }

        [Association(@"Kontener-PotwierdzenieWystawieniaKontenera")]
        public XPCollection<PotwierdzenieWystawieniaKontenera> PWK
        {
            get
            {
                // Ordering by ascending Id is what lets Protokol treat the last element as the
                // newest confirmation.
                IEnumerable<PotwierdzenieWystawieniaKontenera> Count = from o in Session.CollectReferencingObjects(this).OfType<PotwierdzenieWystawieniaKontenera>() orderby o.Id select o;
                return new XPCollection<PotwierdzenieWystawieniaKontenera>(Session, Count);
            }
        }

        #endregion

        #region Analizy

        /// <summary>The container changes its status: one placed at a customer (Wystawiony) is back in the warehouse, and the other way.</summary>
        public void ZmienStatus()
        {
            // The flip also flips Stan, which is derived from Wystawiony: Magazyn becomes
            // Wystawiony and the other way round.
            Wystawiony = !Wystawiony;
            // Save writes at once in a plain Session; in a UnitOfWork the change is only written
            // when the unit is committed.
            Save();
        }

        #endregion

        #region Inne procedury

        public static void SprawdzWydruki()
        {

        }

        /// <summary>
        /// The container's card: name, record number, bar code, kind, capacity and description,
        /// shown in the preview or printed. uuid names no template here: the card has one layout.
        /// </summary>
        public void Drukuj(bool Podglad, string uuid)
        {
            // The report is built in code each time; its DisplayName becomes the preview window
            // title.
            var Wydruk = new XtraReport { DisplayName = "Kontener " + Nazwa };
            var Naglowek = new ReportHeaderBand();
            // A missing bar code or kind turns into an empty string rather than a label with no
            // value. The record number goes through ZwrocNumerEwidencyjny, so a blank one prints
            // as "-".
            Allemex.Wydruki.WezwanieDoZaplaty_Wydruk.Dodaj(Naglowek, "Kontener: " + Nazwa, "Numer ewidencyjny: " + ZwrocNumerEwidencyjny(NumerEwidencyjny),
                string.IsNullOrEmpty(KodKreskowy) ? "" : "Kod kreskowy: " + KodKreskowy, Rodzaj == null ? "" : "Rodzaj: " + Rodzaj, "Pojemność: " + Pojemnosc, Opis);
            Wydruk.Bands.Add(Naglowek);
            // Podglad true opens the preview; false sends the report straight to the printer.
            if (Podglad) Wydruk.ShowPreview();
            else Wydruk.Print();
        }

        #endregion
            /// <summary>The container's key under the name the pickers use as their value.</summary>
        [NonPersistent]
        public int Oid
        {
            // Read-only and not stored; it mirrors Id, so it is 0 until the container has been
            // saved.
            get { return Id; }
        }

        private string fWlasciciel;
        /// <summary>The container's owner (as the PWK window shows it).</summary>
        [Size(255)]
        public string Wlasciciel { get { return fWlasciciel; } set { SetPropertyValue(nameof(Wlasciciel), ref fWlasciciel, value); } }

        /// <summary>The container's length, width and height.</summary>
        private decimal fProp_Dlugosc;
        /// <summary>
        /// The three dimensions are stored decimals with no unit given and are not checked against
        /// Pojemnosc.
        /// </summary>
        public decimal Prop_Dlugosc { get { return fProp_Dlugosc; } set { SetPropertyValue(nameof(Prop_Dlugosc), ref fProp_Dlugosc, value); } }
        private decimal fProp_Szerokosc;
        public decimal Prop_Szerokosc { get { return fProp_Szerokosc; } set { SetPropertyValue(nameof(Prop_Szerokosc), ref fProp_Szerokosc, value); } }
        private decimal fProp_Wysokosc;
        public decimal Prop_Wysokosc { get { return fProp_Wysokosc; } set { SetPropertyValue(nameof(Prop_Wysokosc), ref fProp_Wysokosc, value); } }

        /// <summary>Where the container is: placed at a customer (Wystawiony) or in the warehouse.</summary>
        [NonPersistent]
        public KontenerStan Stan
        {
            // Since Stan is computed on each read, it cannot disagree with the stored Wystawiony
            // flag.
            get { return Wystawiony ? KontenerStan.Wystawiony : KontenerStan.Magazyn; }
        }

        /// <summary>The container's name followed by its description, when it has one.</summary>
        [NonPersistent]
        public string Nazwa_Opis
        {
            // Name "K1" with description "rubble" gives "K1 - rubble". An empty description gives
            // just the name, and a null name with a description gives " - rubble".
            get { return String.IsNullOrEmpty(Opis) ? Nazwa : Nazwa + " - " + Opis; }
        }

        private KatalogLokalizacji fLokalizacjaObj;
        /// <summary>The location of the catalogue the container stands for.</summary>
        public KatalogLokalizacji LokalizacjaObj
        {
            get { return fLokalizacjaObj; }
            set { SetPropertyValue(nameof(LokalizacjaObj), ref fLokalizacjaObj, value); }
        }
        /// <summary>The town of the container's location (Lokalizacja_Miasto) as the printouts show it; null when none is given.</summary>
        [NonPersistent]
        public MiastoLokalizacji LokalizacjaMiasto
        {
            // A new MiastoLokalizacji is created on each read from the trimmed text, so " X "
            // becomes "X". Blank or whitespace-only text yields null.
            get { return String.IsNullOrWhiteSpace(Lokalizacja_Miasto) ? null : new MiastoLokalizacji(Lokalizacja_Miasto.Trim()); }
        }

        private ObiektStacji fObiektPWK;
        /// <summary>The station object (site) whose container issue confirmations cover the container.</summary>
        public ObiektStacji ObiektPWK
        {
            get { return fObiektPWK; }
            set { SetPropertyValue(nameof(ObiektPWK), ref fObiektPWK, value); }
        }

        /// <summary>The container's newest issue confirmation (the last of PWK); null when it has none.</summary>
        [NonPersistent]
        public PotwierdzenieWystawieniaKontenera Protokol
        {
            // Each read re-queries the PWK collection before taking the element with the highest
            // Id.
            get { return PWK.LastOrDefault(); }
        }

        /// <summary>The containers loaded on the vehicle with this one, as the printouts list them (kept in memory only).</summary>
        [NonPersistent]
        public List<Allemex.Odpady.WydrukiKontenerow.KontenerWPojezdzie> ListaKontenerowWPojezdzie { get; } = new List<Allemex.Odpady.WydrukiKontenerow.KontenerWPojezdzie>();

        private bool fIsDataPrinted;
        /// <summary>Set once the container's window has printed (or confirmed) its data.</summary>
        public bool IsDataPrinted { get { return fIsDataPrinted; } set { SetPropertyValue(nameof(IsDataPrinted), ref fIsDataPrinted, value); } }

        private bool fIsDataAccepted;
        /// <summary>Set when the container's data (its composition) has been accepted; only then is Sklad printed.</summary>
        public bool IsDataAccepted { get { return fIsDataAccepted; } set { SetPropertyValue(nameof(IsDataAccepted), ref fIsDataAccepted, value); } }

        private bool fIsFedAccepted;
        /// <summary>Set when the report group of the container's client is accepted and no longer recomputed.</summary>
        public bool IsFedAccepted { get { return fIsFedAccepted; } set { SetPropertyValue(nameof(IsFedAccepted), ref fIsFedAccepted, value); } }

        /// <summary>How the container is picked up: weighed on a scale, or by a generated report without weighing.</summary>
        public enum MetodaOdbioru { Wazenie = 0, GenerujRaport = 1 }

        private MetodaOdbioru fMetodaOdbioru;
        /// <summary>
        /// A new container starts at Wazenie, the enum's zero value, until this is set.
        /// </summary>
        public MetodaOdbioru _MetodaOdbioru { get { return fMetodaOdbioru; } set { SetPropertyValue(nameof(_MetodaOdbioru), ref fMetodaOdbioru, value); } }

        /// <summary>The gross and tare weights last read for the container (not stored).</summary>
        [NonPersistent]
        public decimal AktualnaWagaBrutto { get; set; }
        [NonPersistent]
        public decimal AktualnaWagaTara { get; set; }

        private string fSklad;
        /// <summary>The container's composition as printed.</summary>
        [Size(SizeAttribute.Unlimited)]
        public string Sklad { get { return fSklad; } set { SetPropertyValue(nameof(Sklad), ref fSklad, value); } }

        private int fSamochod;
        /// <summary>The key (Id) of the client record (Dostawca_Odbiorca) whose vehicle takes the container.</summary>
        public int Samochod { get { return fSamochod; } set { SetPropertyValue(nameof(Samochod), ref fSamochod, value); } }

        private string fPodpiszRaport;
        /// <summary>The name of the user who signed the container's first report, and that user's Id.</summary>
        [Size(255)]
        public string PodpiszRaport { get { return fPodpiszRaport; } set { SetPropertyValue(nameof(PodpiszRaport), ref fPodpiszRaport, value); } }

        private int fIdUzytkownikaKontenera;
        /// <summary>
        /// Like Samochod, a plain stored int that reads 0 when unset.
        /// </summary>
        public int IdUzytkownikaKontenera { get { return fIdUzytkownikaKontenera; } set { SetPropertyValue(nameof(IdUzytkownikaKontenera), ref fIdUzytkownikaKontenera, value); } }

        /// <summary>The record number as printed: trimmed, "-" when none is given.</summary>
        public static string ZwrocNumerEwidencyjny(string NumerEwidencyjny)
        {
            // "  AB12 " gives "AB12"; null, empty or whitespace-only input gives "-".
            return String.IsNullOrWhiteSpace(NumerEwidencyjny) ? "-" : NumerEwidencyjny.Trim();
        }
    }
}
