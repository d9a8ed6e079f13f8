using System;
using System.Collections.Generic;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;

using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.Xpo.Metadata;
using System.Windows.Forms;
using Allemex.Dodatki.BDO.Model;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// With optimistic locking, XPO refuses to save this object if another session changed the same
    /// row after it was loaded here.
    /// </summary>
    [OptimisticLocking] // lub  false , zależnie czy konflikty współbieżnego dostępu mają być obsługiwane
    public class Gmina : XPLiteObject
    {
        /// <summary>The unit numbers (Kasa_Operacja.NrJednostki) of the offices with a cash desk of their own.</summary>
        public const int OblenoMiasto = 1;
        public const int OblenoMiastoB = 2;
        public const int Sysanex = 3;

        int fId;
        /// <summary>
        /// Key(true) makes XPO generate the value on first save, so new objects leave Id unset.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        private string fBDO_Identyfikator;
        /// <summary>
        /// This is the lookup key for BDO_ZnajdzNazwe, BDO_ZnajdzWojewodztwo and the missing-data
        /// import, all of which match it by exact equality. It has no Size attribute, so XPO's
        /// default column length applies.
        /// </summary>
        [DisplayName("BDO_Identyfikator")]
        public string BDO_Identyfikator
        {
            get { return fBDO_Identyfikator; }
            set { SetPropertyValue("BDO_Identyfikator", ref fBDO_Identyfikator, value); }
        }

        /// <summary>
        /// The municipality's identifier in the register, as the municipal reports send it.
        /// </summary>
        [NonPersistent]
        public string Identyfikator => BDO_Identyfikator;

        int fNr;
        /// <summary>The commune's number (the equipment cards of a commune carry it as NrGminy).</summary>
        public int Nr
        {
            get { return fNr; }
            set { SetPropertyValue("Nr", ref fNr, value); }
        }

        string fPowiat;
        [Size(255)]
        public string Powiat
        {
            get { return fPowiat; }
            set { SetPropertyValue("Powiat", ref fPowiat, value); }
        }

        string fWojewodztwo;
        [DisplayName("Województwo")]
        [Size(255)]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue("Wojewodztwo", ref fWojewodztwo, value); }
        }

        int fLiczbaMieszkancow_Miasto;
        public int LiczbaMieszkancow_Miasto
        {
            get { return fLiczbaMieszkancow_Miasto; }
            set { SetPropertyValue("LiczbaMieszkancow_Miasto", ref fLiczbaMieszkancow_Miasto, value); }
        }

        int fLiczbaMieszkancow_Wies;
        public int LiczbaMieszkancow_Wies
        {
            get { return fLiczbaMieszkancow_Wies; }
            set { SetPropertyValue("LiczbaMieszkancow_Wies", ref fLiczbaMieszkancow_Wies, value); }
        }

        decimal fOdpady_MasaWytworzonych;
        public decimal Odpady_MasaWytworzonych
        {
            get { return fOdpady_MasaWytworzonych; }
            set { SetPropertyValue("Odpady_MasaWytworzonych", ref fOdpady_MasaWytworzonych, value); }
        }

        string fNumerRejestrowy;
        [Size(255)]
        public string NumerRejestrowy
        {
            get { return fNumerRejestrowy; }
            set { SetPropertyValue("NumerRejestrowy", ref fNumerRejestrowy, value); }
        }

        string fNumerZezwolenia;
        [Size(255)]
        public string NumerZezwolenia
        {
            get { return fNumerZezwolenia; }
            set { SetPropertyValue("NumerZezwolenia", ref fNumerZezwolenia, value); }
        }

        int fLiczbaObslugiwanych_GospodarstwaDomowe;
        public int LiczbaObslugiwanych_GospodarstwaDomowe
        {
            get { return fLiczbaObslugiwanych_GospodarstwaDomowe; }
            set { SetPropertyValue("LiczbaObslugiwanych_GospodarstwaDomowe", ref fLiczbaObslugiwanych_GospodarstwaDomowe, value); }
        }

        int fLiczbaObslugiwanych_InnePodmioty;
        public int LiczbaObslugiwanych_InnePodmioty
        {
            get { return fLiczbaObslugiwanych_InnePodmioty; }
            set { SetPropertyValue("LiczbaObslugiwanych_InnePodmioty", ref fLiczbaObslugiwanych_InnePodmioty, value); }
        }

        string fUrzad_Nazwa;
        [Size(255)]
        public string Urzad_Nazwa
        {
            get { return fUrzad_Nazwa; }
            set { SetPropertyValue("Urzad_Nazwa", ref fUrzad_Nazwa, value); }
        }

        string fUrzad_Ulica;
        [Size(255)]
        public string Urzad_Ulica
        {
            get { return fUrzad_Ulica; }
            set { SetPropertyValue("Urzad_Ulica", ref fUrzad_Ulica, value); }
        }

        string fUrzad_Miasto;
        [Size(255)]
        public string Urzad_Miasto
        {
            get { return fUrzad_Miasto; }
            set { SetPropertyValue("Urzad_Miasto", ref fUrzad_Miasto, value); }
        }

        /// <summary>
        /// The postal code column is limited to 20 characters, shorter than the other office
        /// fields.
        /// </summary>
        string fUrzad_KodPocztowy;
        [Size(20)]
        public string Urzad_KodPocztowy
        {
            get { return fUrzad_KodPocztowy; }
            set { SetPropertyValue("Urzad_KodPocztowy", ref fUrzad_KodPocztowy, value); }
        }

        string fUrzad_Telefon;
        [Size(255)]
        public string Urzad_Telefon
        {
            get { return fUrzad_Telefon; }
            set { SetPropertyValue("Urzad_Telefon", ref fUrzad_Telefon, value); }
        }

        string fUrzad_Faks;
        [Size(255)]
        public string Urzad_Faks
        {
            get { return fUrzad_Faks; }
            set { SetPropertyValue("Urzad_Faks", ref fUrzad_Faks, value); }
        }

        string fUrzad_AdresEmail;
        [Size(255)]
        public string Urzad_AdresEmail
        {
            get { return fUrzad_AdresEmail; }
            set { SetPropertyValue("Urzad_AdresEmail", ref fUrzad_AdresEmail, value); }
        }

        string fUrzad_StronaWWW;
        [Size(255)]
        public string Urzad_StronaWWW
        {
            get { return fUrzad_StronaWWW; }
            set { SetPropertyValue("Urzad_StronaWWW", ref fUrzad_StronaWWW, value); }
        }

        string fUrzad_OsobaKontaktowa;
        [Size(255)]
        public string Urzad_OsobaKontaktowa
        {
            get { return fUrzad_OsobaKontaktowa; }
            set { SetPropertyValue("Urzad_OsobaKontaktowa", ref fUrzad_OsobaKontaktowa, value); }
        }

        string fSektor;
        [Size(255)]
        public string Sektor
        {
            get { return fSektor; }
            set { SetPropertyValue("Sektor", ref fSektor, value); }
        }

        string fRodzajGminy;
        [DisplayName("Rodzaj gminy")]
        [Size(255)]
        public string RodzajGminy
        {
            get { return fRodzajGminy; }
            set { SetPropertyValue("RodzajGminy", ref fRodzajGminy, value); }
        }

        /// <summary>
        /// Wskazuje pozycję z tabeli BDO_UrzadyGmin celem pozyskania z bazy BDO aktualnych danych dotyczących gminy
        /// </summary>
        BDO_UrzadGminy fUrzadGminy;
        [DisplayName("Urząd gminy")]
        public BDO_UrzadGminy UrzadGminy
        {
            get { return fUrzadGminy; }
            set { SetPropertyValue("UrzadGminy", ref fUrzadGminy, value); }
        }

        /// <summary>
        /// Aggregated lets XPO delete these children together with the Gmina. The list window's
        /// delete handler also removes them one by one before deleting the parent.
        /// </summary>
        [Association("Gmina-Gmina_InfoKomunalne"), Aggregated]
        public XPCollection<Gmina_InfoKomunalne> Informacje { get { return GetCollection<Gmina_InfoKomunalne>("Informacje"); } }

        [Association("Gmina-Gmina_Obszar"), Aggregated]
        public XPCollection<Gmina_Obszar> Obszary { get { return GetCollection<Gmina_Obszar>("Obszary"); } }

        string fZmienil;
        /// <summary>
        /// Who last marked the municipality as changed (the working user of OznaczJakoZmienione).
        /// </summary>
        [Size(255), DisplayName("Zmienił")]
        public string Zmienil
        {
            get { return fZmienil; }
            set { SetPropertyValue("Zmienil", ref fZmienil, value); }
        }

        DateTime fDataZmiany;
        [DisplayName("Data zmiany")]
        public DateTime DataZmiany
        {
            get { return fDataZmiany; }
            set { SetPropertyValue("DataZmiany", ref fDataZmiany, value); }
        }

        /// <summary>
        /// Records the change: who made it (Uzytkownicy, the working users) and when.
        /// </summary>
        public void OznaczJakoZmienione(string Uzytkownicy)
        {
            Zmienil = Uzytkownicy;
            DataZmiany = DateTime.Now;
        }

        /// <summary>
        /// Whether the municipality holds changes its session has not saved yet (edited in the
        /// list by the working users Uzytkownicy).
        /// </summary>
        public bool GetChanged(string Uzytkownicy)
        {
            return Session.IsObjectToSave(this) || Session.IsNewObject(this);
        }

        public Gmina(Session session) : base(session) { }

        /// <summary>
        /// An object built this way lives in XPO's default session, not in the caller's session.
        /// </summary>
        public Gmina() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// Loads every Gmina with no filter, sorted by Nazwa in ascending order. Rows are fetched
        /// when the collection is first read.
        /// </summary>
        public static XPCollection<Gmina> GenerujListe(Session Sesja)
        {
            return new XPCollection<Gmina>(Sesja, CriteriaOperator.TrueCriteria, new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        public static List<String> GenerujListe_Nazwy(Session Sesja)
        {
            // Enumerating the collection loads all rows at once.
            return GenerujListe(Sesja).Select(p => p.Nazwa).ToList();
        }

        public List<String> GenerujObszary()
        {
            List<String> wynik = new List<String>();

            // String.Format turns a null area name into an empty string, so the list never holds
            // null.
            Obszary.OrderBy(p => p.Nazwa).ToList().ForEach(p => wynik.Add(String.Format("{0}", p.Nazwa)));

            return wynik;
        }

        public static string BDO_ZnajdzNazwe(UnitOfWork Sesja, string Identyfikator)
        {
            // If several rows share the identifier, the first one in an unsorted collection wins.
            // If none match, an empty string is returned.
            XPCollection<Gmina> pozycje = new XPCollection<Gmina>(Sesja, CriteriaOperator.Parse("BDO_Identyfikator=?", Identyfikator));
            if (pozycje.Count == 0) return String.Empty;

            return pozycje[0].Nazwa;
        }

        public static string BDO_ZnajdzWojewodztwo(UnitOfWork Sesja, string Identyfikator)
        {
            // Same lookup as BDO_ZnajdzNazwe, returning the voivodeship instead of the name.
            XPCollection<Gmina> pozycje = new XPCollection<Gmina>(Sesja, CriteriaOperator.Parse("BDO_Identyfikator=?", Identyfikator));
            if (pozycje.Count == 0) return String.Empty;

            return pozycje[0].Wojewodztwo;
        }

        /// <summary>
        /// Expects an empty combo, because names are appended to the items already present. Names
        /// always come from Global.Sesja, whatever session the passed Gmina belongs to.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, Gmina Gmina)
        {
            XPCollection<Gmina> gminy = Gmina.GenerujListe(Global.Sesja);
            Lista.Properties.Items.AddRange(gminy.Select(p => p.Nazwa).ToList());

            if (Gmina == null) Lista.SelectedIndex = -1;
            else Lista.SelectedIndex = Lista.Properties.Items.IndexOf(Gmina.Nazwa);
        }

        public static void Wybierz(ComboBoxEdit Lista, string Gmina)
        {
            XPCollection<Gmina> gminy = GenerujListe(Global.Sesja);
            Lista.Properties.Items.AddRange(gminy.Select(p => p.Nazwa).ToList());

            // A null, empty or blank name leaves the combo with no selection.
            if (String.IsNullOrWhiteSpace(Gmina)) Lista.SelectedIndex = -1;
            else Lista.SelectedIndex = Lista.Properties.Items.IndexOf(Gmina);
        }

        /// <summary>
        /// To method wylicza udział procentowy mieszkańców gminy w ilości mieszkańców całej Polski,
        /// co jest niezbędne do obliczenia kwoty dofinansowania z Płatności Ministerialnych do Termomodernizacji.
        /// </summary>
        /// <param name="Rok">Wskazuje, jakiego roku dotyczą dane.</param>
        /// <param name="LiczbaMieszkancow_Miasto">Liczba mieszkańców w Miejskiej części gminy.</param>
        /// <param name="LiczbaMieszkancow_Wies">Liczba mieszkańców w Wiejskiej części gminy.</param>
        public static decimal ObliczUdzial_PMTS(int Rok, int LiczbaMieszkancow_Miasto, int LiczbaMieszkancow_Wies)
        {
            // Only 2024 has a table. Any other year falls through and returns zero.
            switch (Rok)
            {
                case 2024:
                    // The bands are tested in order, so each arm covers the range above the
                    // previous bound up to and including its own. For example, 1 500 town plus 700
                    // village residents give 2 200, which lands in the "<= 2400" band and returns
                    // 0.0026. A total of 0 or less takes the first band.
                    switch (LiczbaMieszkancow_Miasto + LiczbaMieszkancow_Wies)
                    {
                        case int n when n <= 300: return 0.0064M;
                        case int n when n <= 400: return 0.0059M;
                        case int n when n <= 800: return 0.0046M;
                        case int n when n <= 1200: return 0.0037M;
                        case int n when n <= 1600: return 0.0031M;
                        case int n when n <= 2000: return 0.0028M;
                        case int n when n <= 2400: return 0.0026M;
                        case int n when n <= 3000: return 0.0028M;
                        case int n when n <= 4000: return 0.0053M;
                        case int n when n <= 5000: return 0.0033M;
                        case int n when n <= 10000: return 0.0020M;
                        case int n when n <= 20000: return 0.0018M;
                        case int n when n <= 30000: return 0.0016M;
                        case int n when n <= 50000: return 0.0014M;
                        case int n when n <= 100000: return 0.0012M;
                        // Any total above 100 000 residents gets the lowest share.
                        default: return 0.0010M;
                    }
            }

            return 0.0M;
        }

        /// <summary>
        /// The municipality's identifier as the installations name it in GUID_Parent: its register
        /// identifier, read in the given session. Null when no municipality is given.
        /// </summary>
        public static string GUID(Session Sesja, Gmina Gmina)
        {
            if (Gmina == null)
                return null;
            Gmina xGmina = Sesja.GetObjectByKey<Gmina>(Gmina.Id) ?? Gmina;
            return xGmina.BDO_Identyfikator;
        }

        string fGminaKrajowy;
        /// <summary>The municipality's code in the national register of territorial division.</summary>
        [Size(20)]
        public string GminaKrajowy
        {
            get { return fGminaKrajowy; }
            set { SetPropertyValue("GminaKrajowy", ref fGminaKrajowy, value); }
        }

        [NonPersistent]
        public string NazwaGminy => Nazwa;

        [NonPersistent]
        public string NazwaPowiatu => Powiat;

        /// <summary>The communes of the group: for the marshal offices, those whose kind (RodzajGminy) names a marshal office.</summary>
        public static List<Gmina> Miasta(Session Sesja, GrupaMiast Grupa)
        {
            return new XPCollection<Gmina>(Sesja).Where(g => (g.RodzajGminy ?? "").IndexOf("marszałkowski", StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        /// <summary>The sorting of the commune lookups: by name.</summary>
        public static string DomyslneSortowanie(Session Sesja) => "Nazwa";

        /// <summary>The communes a lookup lists: the named ones (the unit Gmina does not divide them).</summary>
        public static string Filtr(int Gmina) => "[Nazwa] is not null";

        /// <summary>With Filtr, for the service-provision commune of a KPO card: the communes the registry (BDO) knows.</summary>
        public static string FiltrDodatkowy(int Gmina) => "[BDO_Identyfikator] is not null";

        /// <summary>The commune's key as the reports compare it with the contractors' (Id).</summary>
        [NonPersistent]
        public int Oid => Id;

        /// <summary>The commune's national register code as the annual reports' rows name it.</summary>
        [NonPersistent]
        public string KodGminyKrajowy => GminaKrajowy;

        /// <summary>
        /// The communes the owner's register covers, as contractors: the owner first, then the
        /// active contractors that are a commune's office (their name is a commune's Urzad_Nazwa).
        /// </summary>
        public static List<Allemex.Kontrahenci.xKontrahent> Pobierz_Gminy_db4(Allemex.Kontrahenci.xKontrahent Wlasciciel)
        {
            var Urzedy = new XPCollection<Gmina>(Wlasciciel.Session).Select(g => g.Urzad_Nazwa).Where(n => !string.IsNullOrEmpty(n)).ToList();
            var Wynik = new List<Allemex.Kontrahenci.xKontrahent> { Wlasciciel };
            foreach (Allemex.Kontrahenci.xKontrahent Kontrahent in new XPCollection<Allemex.Kontrahenci.xKontrahent>(Wlasciciel.Session))
                if (Kontrahent.Id != Wlasciciel.Id && !Kontrahent.Nieaktywny && Urzedy.Contains(Kontrahent.Nazwa))
                    Wynik.Add(Kontrahent);
            return Wynik;
        }
    }

}
