/*
 * Two XPO persistent classes are defined here. Instalacja is a processing facility stored in table
 * urzadzenia_przetwarzajace, with its branch, address, coordinates, boolean type flags and
 * decision quantities. InstalacjaDocelowa is a target installation that points to an Instalacja.
 * Every setter goes through SetPropertyValue, so the owning Session sees each change and saves it
 * on commit. Static helpers load all rows into an XPCollection, read a name by SQL, and select an
 * entry in a DevExpress ComboBoxEdit by id or by object. For the by-id lookup, a facility missing
 * from the list is loaded through the session of the list's first item.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Linq;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    #region Instalacja
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock column for each row. Saving a copy whose row
    /// another session changed since it was loaded fails instead of silently overwriting that
    /// change.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("urzadzenia_przetwarzajace")]
    public class Instalacja : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// Key(true) makes the database generate the key. A new object has Id 0 until it is
        /// committed, which is why Wybierz treats 0 as "no facility".
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue stores the value, raises the change notification and marks the
            // object modified. Assigning the field directly would skip the session's tracking, and
            // the change would not be saved.
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        /// <summary>
        /// The branch is a reference to another persistent object. It is stored as that object's
        /// key in this row and loaded back as the object.
        /// </summary>
        private Kontrahenci.DefinicjaOddzialu fOddzial;
        [DisplayName("Oddział")]
        public Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue<Kontrahenci.DefinicjaOddzialu>("Oddzial", ref fOddzial, value); }
        }

        private string fNumer;
        /// <summary>
        /// The column holds at most 20 characters. Nazwa, the address parts and the codes below
        /// carry their own limits in the same way.
        /// </summary>
        [Size(20)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        private string fNazwa;
        [Size(512)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        private string fOpis;
        /// <summary>
        /// An unlimited size maps to the database's large text type instead of a fixed-length
        /// column.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>("Opis", ref fOpis, value); }
        }

        /// <summary>
        /// This free-text field has its own column, rodzaj_instalacji. The boolean
        /// RodzajInstalacji_* flags below are separate columns, and nothing in this class keeps the
        /// two in step.
        /// </summary>
        private string fRodzajInstalacji;
        [Persistent("rodzaj_instalacji"), Size(255)]
        public string RodzajInstalacji
        {
            get { return fRodzajInstalacji; }
            set { SetPropertyValue<string>("RodzajInstalacji", ref fRodzajInstalacji, value); }
        }

        /// <summary>
        /// The value is stored in column moc_przerobowa. No range or sign check is made here.
        /// </summary>
        private decimal fMocPrzerobowa;
        [Persistent("moc_przerobowa")]
        public decimal MocPrzerobowa
        {
            get { return fMocPrzerobowa; }
            set { SetPropertyValue<decimal>("MocPrzerobowa", ref fMocPrzerobowa, value); }
        }

        private string fTypPrzetwarzania;
        [Size(255)]
        public string TypPrzetwarzania
        {
            get { return fTypPrzetwarzania; }
            set { SetPropertyValue<string>("TypPrzetwarzania", ref fTypPrzetwarzania, value); }
        }

        private string fAdres_Ulica;
        [Size(255)]
        public string Adres_Ulica
        {
            get { return fAdres_Ulica; }
            set { SetPropertyValue<string>("Adres_Ulica", ref fAdres_Ulica, value); }
        }

        private string fAdres_KodPocztowy;
        [Size(255)]
        public string Adres_KodPocztowy
        {
            get { return fAdres_KodPocztowy; }
            set { SetPropertyValue<string>("Adres_KodPocztowy", ref fAdres_KodPocztowy, value); }
        }

        private string fAdres_Miasto;
        [Size(255)]
        public string Adres_Miasto
        {
            get { return fAdres_Miasto; }
            set { SetPropertyValue<string>("Adres_Miasto", ref fAdres_Miasto, value); }
        }

        /// <summary>
        /// Coordinates are kept as free text. Nothing in this class parses them or checks that they
        /// are numbers.
        /// </summary>
        private string fWspolrzedne_X;
        [DisplayName("Współrzędna geograficzna X [m]"), Size(255)]
        public string Wspolrzedne_X
        {
            get { return fWspolrzedne_X; }
            set { SetPropertyValue<string>("Wspolrzedne_X", ref fWspolrzedne_X, value); }
        }

        private string fWspolrzedne_Y;
        [DisplayName("Współrzędna geograficzna Y [m]"), Size(255)]
        public string Wspolrzedne_Y
        {
            get { return fWspolrzedne_Y; }
            set { SetPropertyValue<string>("Wspolrzedne_Y", ref fWspolrzedne_Y, value); }
        }

        private bool fInstalacjaKomunalna;
        [DisplayName("Instalacja komunalna")]
        public bool InstalacjaKomunalna
        {
            get { return fInstalacjaKomunalna; }
            set { SetPropertyValue<bool>("InstalacjaKomunalna", ref fInstalacjaKomunalna, value); }
        }

        private bool fRodzajInstalacji_Kompostowanie;
        [DisplayName("RodzajInstalacji_Kompostowanie")]
        public bool RodzajInstalacji_Kompostowanie
        {
            get { return fRodzajInstalacji_Kompostowanie; }
            set { SetPropertyValue<bool>("RodzajInstalacji_Kompostowanie", ref fRodzajInstalacji_Kompostowanie, value); }
        }

        private bool fRodzajInstalacji_FermentacjaOdpadow;
        [DisplayName("RodzajInstalacji_FermentacjaOdpadow")]
        public bool RodzajInstalacji_FermentacjaOdpadow
        {
            get { return fRodzajInstalacji_FermentacjaOdpadow; }
            set { SetPropertyValue<bool>("RodzajInstalacji_FermentacjaOdpadow", ref fRodzajInstalacji_FermentacjaOdpadow, value); }
        }

        private bool fRodzajInstalacji_MBP;
        [DisplayName("RodzajInstalacji_MBP")]
        public bool RodzajInstalacji_MBP
        {
            get { return fRodzajInstalacji_MBP; }
            set { SetPropertyValue<bool>("RodzajInstalacji_MBP", ref fRodzajInstalacji_MBP, value); }
        }

        private bool fRodzajInstalacji_MPO;
        [DisplayName("RodzajInstalacji_MPO")]
        public bool RodzajInstalacji_MPO
        {
            get { return fRodzajInstalacji_MPO; }
            set { SetPropertyValue<bool>("RodzajInstalacji_MPO", ref fRodzajInstalacji_MPO, value); }
        }

        private bool fRodzajInstalacji_SDP;
        [DisplayName("RodzajInstalacji_SDP")]
        public bool RodzajInstalacji_SDP
        {
            get { return fRodzajInstalacji_SDP; }
            set { SetPropertyValue<bool>("RodzajInstalacji_SDP", ref fRodzajInstalacji_SDP, value); }
        }

        private bool fRodzajInstalacji_PrzetwarzanieSprzetu;
        [DisplayName("RodzajInstalacji_PrzetwarzanieSprzetu")]
        public bool RodzajInstalacji_PrzetwarzanieSprzetu
        {
            get { return fRodzajInstalacji_PrzetwarzanieSprzetu; }
            set { SetPropertyValue<bool>("RodzajInstalacji_PrzetwarzanieSprzetu", ref fRodzajInstalacji_PrzetwarzanieSprzetu, value); }
        }

        private bool fRodzajInstalacji_PrzetwarzanieBaterii;
        [DisplayName("RodzajInstalacji_PrzetwarzanieBaterii")]
        public bool RodzajInstalacji_PrzetwarzanieBaterii
        {
            get { return fRodzajInstalacji_PrzetwarzanieBaterii; }
            set { SetPropertyValue<bool>("RodzajInstalacji_PrzetwarzanieBaterii", ref fRodzajInstalacji_PrzetwarzanieBaterii, value); }
        }

        /// <summary>
        /// When this flag is set, the free-text description in RodzajInstalacji_Inna_Opis is meant
        /// to accompany it, but no rule here ties the two together.
        /// </summary>
        private bool fRodzajInstalacji_Inna;
        [DisplayName("RodzajInstalacji_Inna")]
        public bool RodzajInstalacji_Inna
        {
            get { return fRodzajInstalacji_Inna; }
            set { SetPropertyValue<bool>("RodzajInstalacji_Inna", ref fRodzajInstalacji_Inna, value); }
        }

        private string fRodzajInstalacji_Inna_Opis;
        [DisplayName("RodzajInstalacji_Inna_Opis"), Size(255)]
        public string RodzajInstalacji_Inna_Opis
        {
            get { return fRodzajInstalacji_Inna_Opis; }
            set { SetPropertyValue<string>("RodzajInstalacji_Inna_Opis", ref fRodzajInstalacji_Inna_Opis, value); }
        }

        private bool fZakladZbieraniaZSEiE;
        [DisplayName("Zakład zbierania ZSEiE")]
        public bool ZakladZbieraniaZSEiE
        {
            get { return fZakladZbieraniaZSEiE; }
            set { SetPropertyValue<bool>("ZakladZbieraniaZSEiE", ref fZakladZbieraniaZSEiE, value); }
        }

        private bool fTypPrzetwarzania_Biologiczne;
        [DisplayName("TypPrzetwarzania_Biologiczne")]
        public bool TypPrzetwarzania_Biologiczne
        {
            get { return fTypPrzetwarzania_Biologiczne; }
            set { SetPropertyValue<bool>("TypPrzetwarzania_Biologiczne", ref fTypPrzetwarzania_Biologiczne, value); }
        }

        private bool fTypPrzetwarzania_FizykoChemiczne;
        [DisplayName("TypPrzetwarzania_FizykoChemiczne")]
        public bool TypPrzetwarzania_FizykoChemiczne
        {
            get { return fTypPrzetwarzania_FizykoChemiczne; }
            set { SetPropertyValue<bool>("TypPrzetwarzania_FizykoChemiczne", ref fTypPrzetwarzania_FizykoChemiczne, value); }
        }

        private bool fTypPrzetwarzania_Mechaniczne;
        [DisplayName("TypPrzetwarzania_Mechaniczne")]
        public bool TypPrzetwarzania_Mechaniczne
        {
            get { return fTypPrzetwarzania_Mechaniczne; }
            set { SetPropertyValue<bool>("TypPrzetwarzania_Mechaniczne", ref fTypPrzetwarzania_Mechaniczne, value); }
        }

        private bool fTypPrzetwarzania_Chemiczne;
        [DisplayName("TypPrzetwarzania_Chemiczne")]
        public bool TypPrzetwarzania_Chemiczne
        {
            get { return fTypPrzetwarzania_Chemiczne; }
            set { SetPropertyValue<bool>("TypPrzetwarzania_Chemiczne", ref fTypPrzetwarzania_Chemiczne, value); }
        }

        /// <summary>
        /// TypPrzetwarzania_Inne pairs with TypPrzetwarzania_Inne_Opis below in the same way as the
        /// other-kind flag above. Several processing-type flags may be true at once.
        /// </summary>
        private bool fTypPrzetwarzania_Inne;
        [DisplayName("TypPrzetwarzania_Inne")]
        public bool TypPrzetwarzania_Inne
        {
            get { return fTypPrzetwarzania_Inne; }
            set { SetPropertyValue<bool>("TypPrzetwarzania_Inne", ref fTypPrzetwarzania_Inne, value); }
        }

        private string fTypPrzetwarzania_Inne_Opis;
        [DisplayName("TypPrzetwarzania_Inne_Opis"), Size(255)]
        public string TypPrzetwarzania_Inne_Opis
        {
            get { return fTypPrzetwarzania_Inne_Opis; }
            set { SetPropertyValue<string>("TypPrzetwarzania_Inne_Opis", ref fTypPrzetwarzania_Inne_Opis, value); }
        }

        /// <summary>
        /// The decision quantities are plain decimals with no check that the mechanical and
        /// biological parts add up to the total.
        /// </summary>
        private decimal fDecyzja_IloscDopuszczona;
        [DisplayName("Decyzja_IloscDopuszczona")]
        public decimal Decyzja_IloscDopuszczona
        {
            get { return fDecyzja_IloscDopuszczona; }
            set { SetPropertyValue<decimal>("Decyzja_IloscDopuszczona", ref fDecyzja_IloscDopuszczona, value); }
        }

        private decimal fDecyzja_IloscDopuszczona_CzescMechaniczna;
        [DisplayName("Decyzja_IloscDopuszczona_CzescMechaniczna")]
        public decimal Decyzja_IloscDopuszczona_CzescMechaniczna
        {
            get { return fDecyzja_IloscDopuszczona_CzescMechaniczna; }
            set { SetPropertyValue<decimal>("Decyzja_IloscDopuszczona_CzescMechaniczna", ref fDecyzja_IloscDopuszczona_CzescMechaniczna, value); }
        }

        private decimal fDecyzja_IloscDopuszczona_CzescBiologiczna;
        [DisplayName("Decyzja_IloscDopuszczona_CzescBiologiczna")]
        public decimal Decyzja_IloscDopuszczona_CzescBiologiczna
        {
            get { return fDecyzja_IloscDopuszczona_CzescBiologiczna; }
            set { SetPropertyValue<decimal>("Decyzja_IloscDopuszczona_CzescBiologiczna", ref fDecyzja_IloscDopuszczona_CzescBiologiczna, value); }
        }

        private decimal fDecyzja_MocProjektowana;
        [DisplayName("Decyzja_MocProjektowana")]
        public decimal Decyzja_MocProjektowana
        {
            get { return fDecyzja_MocProjektowana; }
            set { SetPropertyValue<decimal>("Decyzja_MocProjektowana", ref fDecyzja_MocProjektowana, value); }
        }

        private decimal fDecyzja_MocProjektowana_CzescMechaniczna;
        [DisplayName("Decyzja_MocProjektowana_CzescMechaniczna")]
        public decimal Decyzja_MocProjektowana_CzescMechaniczna
        {
            get { return fDecyzja_MocProjektowana_CzescMechaniczna; }
            set { SetPropertyValue<decimal>("Decyzja_MocProjektowana_CzescMechaniczna", ref fDecyzja_MocProjektowana_CzescMechaniczna, value); }
        }

        private decimal fDecyzja_MocProjektowana_CzescBiologiczna;
        [DisplayName("Decyzja_MocProjektowana_CzescBiologiczna")]
        public decimal Decyzja_MocProjektowana_CzescBiologiczna
        {
            get { return fDecyzja_MocProjektowana_CzescBiologiczna; }
            set { SetPropertyValue<decimal>("Decyzja_MocProjektowana_CzescBiologiczna", ref fDecyzja_MocProjektowana_CzescBiologiczna, value); }
        }

        private decimal fDecyzja_IloscSiarczanowChlorkow;
        [DisplayName("Decyzja_IloscSiarczanowChlorkow")]
        public decimal Decyzja_IloscSiarczanowChlorkow
        {
            get { return fDecyzja_IloscSiarczanowChlorkow; }
            set { SetPropertyValue<decimal>("Decyzja_IloscSiarczanowChlorkow", ref fDecyzja_IloscSiarczanowChlorkow, value); }
        }

        #region Funkcje

        /// <summary>
        /// The parameterless constructor puts the object in XPO's default session. Code that works
        /// with an explicit session should use the constructor below, so all related objects share
        /// one session.
        /// </summary>
        public Instalacja() : base()
        {
        }

        /// <summary>
        /// An object created here belongs to the given session and is saved, reloaded and compared
        /// within it.
        /// </summary>
        public Instalacja(Session session) : base(session)
        {
        }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database. Defaults for new facilities belong here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The ComboBoxEdit lists show each item through ToString, so the name is what the user
        /// sees. A facility without a name shows as null.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// The collection is not filtered, so it covers every facility in the table. XPO loads it
        /// lazily, on first enumeration.
        /// </summary>
        public static XPCollection<Instalacja> GenerujListe(Session Sesja)
        {
            return new XPCollection<Instalacja>(Sesja);
        }
        /// <summary>
        /// The name is read by a SQL query built with the id inside the text, instead of by loading
        /// the object through the session.
        /// </summary>
        public static string PobierzNazwe(Session Sesja, int IdInstalacji)
        {
            return DaneModulu.WyszukajString(Sesja, "Select Nazwa From urzadzenia_przetwarzajace Where Id=" + IdInstalacji + "");
        }

        /// <summary>
        /// Selects a facility in a combo box by its id. Every item already in the list must be an
        /// Instalacja, because the foreach casts each one.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, int IdInstalacji)
        {
            // An id of 0 clears the selection.
            if (IdInstalacji == 0)
            {
                Lista.SelectedItem = null;
            }
            else
            {
                // Index counts the position alongside the foreach, so a match can be selected by
                // index.
                int Index = 0;
                bool Znaleziono = false;
                foreach (Instalacja x in Lista.Properties.Items)
                {
                    if (x.Id == IdInstalacji)
                    {
                        Lista.SelectedIndex = Index;
                        Znaleziono = true;
                        break;
                    }
                    Index = Index + 1;
                }
                // When the id is not in the list, the facility is loaded through the session of
                // the first list item, appended and selected. Example: items with ids 3 and 7 and
                // a request for 9. If facility 9 exists, it becomes item 2 and is selected.
                // Otherwise index 0 (id 3) is selected.
                if (Znaleziono == false)
                {
                    Instalacja xPierwsza = Lista.Properties.Items.OfType<Instalacja>().FirstOrDefault();
                    Instalacja xInstalacja = null;
                    if (xPierwsza != null)
                    {
                        // FirstOrDefault enumerates the whole collection, loading every facility
                        // before filtering by id in memory. The found object belongs to the first
                        // item's session.
                        xInstalacja = Instalacja.GenerujListe(xPierwsza.Session).FirstOrDefault(p => p.Id == IdInstalacji);
                    }
                    if (xInstalacja != null)
                    {
                        Lista.Properties.Items.Add(xInstalacja);
                        Lista.SelectedIndex = Lista.Properties.Items.Count - 1;
                    }
                    else Lista.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Matching is by Id, not by reference, so a facility from another session still selects
        /// the instance already in the list. With no match, the passed object itself is assigned
        /// without being added to Items.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, Instalacja xInstalacja)
        {
            if (xInstalacja == null)
            {
                Lista.SelectedItem = null;
            }
            else
            {
                Instalacja xZnaleziona = Lista.Properties.Items.OfType<Instalacja>().FirstOrDefault(p => p.Id == xInstalacja.Id);
                Lista.SelectedItem = xZnaleziona ?? xInstalacja;
            }
        }

        #endregion

        private string fGUID;
        /// <summary>
        /// The facility's identifier in the municipal reports: their rows find it through
        /// "Instalacja.GUID".
        /// </summary>
        [Size(50)]
        public string GUID
        {
            get { return fGUID; }
            set { SetPropertyValue<string>("GUID", ref fGUID, value); }
        }

        private string fGUID_Parent;
        /// <summary>
        /// The identifier of the municipality the facility serves (Gmina.GUID), by which the
        /// municipal supplement lists the facilities of its municipality.
        /// </summary>
        [Size(50)]
        public string GUID_Parent
        {
            get { return fGUID_Parent; }
            set { SetPropertyValue<string>("GUID_Parent", ref fGUID_Parent, value); }
        }

        private string fKod;
        /// <summary>
        /// The facility's code, shown before its name in the municipal report windows.
        /// </summary>
        [Size(50)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue<string>("Kod", ref fKod, value); }
        }

        /// <summary>
        /// The facility's address as the municipal report windows print it: the street line split
        /// into the street and its number ("Polna 5/2": "Polna", "5", flat "2") and the postcode
        /// with the town; null when no address is filled in.
        /// </summary>
        [NonPersistent]
        public Komunalne.Model.SpecyfikacjaAdresowa Lokalizacja
        {
            get
            {
                // The postcode and town are joined by a space and then trimmed, so a missing part
                // leaves no stray space. For example, a null postcode and town "Lublin" give
                // "Lublin".
                string Miejscowosc = ((Adres_KodPocztowy ?? "") + " " + (Adres_Miasto ?? "")).Trim();
                // Trimming the street guarantees that it has no trailing space. So whenever a
                // space is found, the character after it exists and the check below cannot run
                // past the end.
                string Ulica = (Adres_Ulica ?? "").Trim();
                // Callers get null instead of an empty address only when both the street line and
                // the postcode-with-town are blank.
                if (Ulica.Length == 0 && Miejscowosc.Length == 0) return null;
                string Numer = "";
                // Only the last space is checked, and Spacja > 0 also rejects a space at position
                // 0. "Aleja 3 Maja" splits at the space before "Maja". Because 'M' is not a digit
                // and the line starts with 'A', the whole line stays the street and the number is
                // empty.
                int Spacja = Ulica.LastIndexOf(' ');
                // A number must start right after the last space. "Polna 5/2" has its last space
                // at 5 and '5' at 6, giving street "Polna" and number "5/2".
                if (Spacja > 0 && char.IsDigit(Ulica[Spacja + 1]))
                {
                    Numer = Ulica.Substring(Spacja + 1);
                    Ulica = Ulica.Substring(0, Spacja);
                }
                else if (Ulica.Length > 0 && char.IsDigit(Ulica[0]))
                {
                    Numer = Ulica;
                    Ulica = "";
                }
                // The split is at the first '/' only, into at most two parts. "5/2/1" gives house
                // "5" and flat "2/1". An empty number gives one empty part, so both numbers come
                // out empty.
                string[] Czesci = Numer.Split(new[] { '/' }, 2);
                // KodPocztowy is left unset because the postcode is already part of Miejscowosc.
                // This differs from Adres below, which fills it separately.
                return new Komunalne.Model.SpecyfikacjaAdresowa { Ulica = Ulica, NrMiejsca = Czesci[0], NrLokalu = Czesci.Length > 1 ? Czesci[1] : "", Miejscowosc = Miejscowosc };
            }
        }

        private string fNr_Ewidencyjny;
        /// <summary>The facility's registry number, printed after its address in the municipal reports.</summary>
        [Size(50)]
        public string Nr_Ewidencyjny
        {
            get { return fNr_Ewidencyjny; }
            set { SetPropertyValue<string>("Nr_Ewidencyjny", ref fNr_Ewidencyjny, value); }
        }

        private Komunalne.Model.KEO_Kartoteka fKEO_Kartoteka;
        /// <summary>The facility's waste record card in the register; when set, the 2018 municipal report names it by the card.</summary>
        public Komunalne.Model.KEO_Kartoteka KEO_Kartoteka
        {
            get { return fKEO_Kartoteka; }
            set { SetPropertyValue<Komunalne.Model.KEO_Kartoteka>("KEO_Kartoteka", ref fKEO_Kartoteka, value); }
        }

        /// <summary>The facility's address fields as one address (street, postcode, town).</summary>
        [NonPersistent]
        public Komunalne.Model.SpecyfikacjaAdresowa Adres
        {
            // Unlike Lokalizacja, this passes the raw fields through, untrimmed, possibly null and
            // without splitting the street. A new object is built on every read.
            get { return new Komunalne.Model.SpecyfikacjaAdresowa { Ulica = Adres_Ulica, KodPocztowy = Adres_KodPocztowy, Miejscowosc = Adres_Miasto }; }
        }

        /// <summary>The installation's number, written as its control number before its name on the municipal reports.</summary>
        [NonPersistent]
        public string isControlNumer => Numer;
    }
    #endregion

    #region InstalacjaDocelowa
    /// <summary>
    /// Without a Persistent attribute, XPO maps this class to a table named after the class.
    /// </summary>
    [OptimisticLocking(true)]
    public class InstalacjaDocelowa : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private bool fSkladowisko;
        public bool Skladowisko
        {
            get { return fSkladowisko; }
            set { SetPropertyValue<bool>("Skladowisko", ref fSkladowisko, value); }
        }
        /// <summary>
        /// The "Tak"/"Nie" text is computed on each read for display and is not stored.
        /// </summary>
        [NonPersistent]
        public string Skladowisko_Opis
        {
            get
            {
                if (Skladowisko == true) return "Tak";
                else return "Nie";
            }
        }

        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        private string fAdres_Ulica;
        [Size(255)]
        public string Adres_Ulica
        {
            get { return fAdres_Ulica; }
            set { SetPropertyValue<string>("Adres_Ulica", ref fAdres_Ulica, value); }
        }

        private string fAdres_KodPocztowy;
        [Size(255)]
        public string Adres_KodPocztowy
        {
            get { return fAdres_KodPocztowy; }
            set { SetPropertyValue<string>("Adres_KodPocztowy", ref fAdres_KodPocztowy, value); }
        }

        private string fAdres_Miasto;
        [Size(255)]
        public string Adres_Miasto
        {
            get { return fAdres_Miasto; }
            set { SetPropertyValue<string>("Adres_Miasto", ref fAdres_Miasto, value); }
        }

        #region Funkcje

        /// <summary>
        /// As in Instalacja, the session constructor binds the object to that session. The
        /// parameterless one uses XPO's default session.
        /// </summary>
        public InstalacjaDocelowa(Session session) : base(session) { }
        public InstalacjaDocelowa() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The name is what the combo boxes show for each target installation.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        public static XPCollection<InstalacjaDocelowa> GenerujListe(Session Sesja)
        {
            return new XPCollection<InstalacjaDocelowa>(Sesja);
        }

        /// <summary>
        /// Works like Instalacja.Wybierz with an object: it matches list items by Id and otherwise
        /// assigns the passed object without adding it to Items. Null clears the selection.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, InstalacjaDocelowa Instalacja)
        {
            if (Instalacja == null)
            {
                Lista.SelectedItem = null;
            }
            else
            {
                InstalacjaDocelowa xZnaleziona = Lista.Properties.Items.OfType<InstalacjaDocelowa>().FirstOrDefault(p => p.Id == Instalacja.Id);
                Lista.SelectedItem = xZnaleziona ?? Instalacja;
            }
        }

        #endregion

        /// <summary>
        /// Despite its name, this holds the Instalacja object itself. XPO stores it as that
        /// facility's key in this row.
        /// </summary>
        private Instalacja fIdInstalacji;
        /// <summary>
        /// The processing facility the target installation belongs to; the municipal report
        /// windows describe the target through it.
        /// </summary>
        public Instalacja IdInstalacji
        {
            get { return fIdInstalacji; }
            set { SetPropertyValue<Instalacja>("IdInstalacji", ref fIdInstalacji, value); }
        }

        private string fNr_Ewidencyjny;
        /// <summary>The target installation's registry number, printed after its address in the municipal reports.</summary>
        [Size(50)]
        public string Nr_Ewidencyjny
        {
            get { return fNr_Ewidencyjny; }
            set { SetPropertyValue<string>("Nr_Ewidencyjny", ref fNr_Ewidencyjny, value); }
        }

        /// <summary>
        /// The record card is a reference to another persistent object and is stored as its key.
        /// </summary>
        private Komunalne.Model.KEO_Kartoteka fKEO_Kartoteka;
        /// <summary>The target installation's waste record card in the register; when set, the 2018 municipal report names it by the card.</summary>
        public Komunalne.Model.KEO_Kartoteka KEO_Kartoteka
        {
            get { return fKEO_Kartoteka; }
            set { SetPropertyValue<Komunalne.Model.KEO_Kartoteka>("KEO_Kartoteka", ref fKEO_Kartoteka, value); }
        }

        /// <summary>The target installation's address fields as one address (street, postcode, town).</summary>
        [NonPersistent]
        public Komunalne.Model.SpecyfikacjaAdresowa Adres
        {
            get { return new Komunalne.Model.SpecyfikacjaAdresowa { Ulica = Adres_Ulica, KodPocztowy = Adres_KodPocztowy, Miejscowosc = Adres_Miasto }; }
        }

        /// <summary>
        /// Here the control number is a stored column of its own. In Instalacja the same-named
        /// property only returns Numer.
        /// </summary>
        private string fisControlNumer;
        /// <summary>The control number of the target installation, written before its name on the municipal reports.</summary>
        [Size(100)]
        public string isControlNumer
        {
            get { return fisControlNumer; }
            // nameof keeps the tracked name equal to the property name. The other setters pass
            // string literals, which must match their property names exactly for change tracking
            // to work.
            set { SetPropertyValue<string>(nameof(isControlNumer), ref fisControlNumer, value); }
        }
    }
    #endregion
}
