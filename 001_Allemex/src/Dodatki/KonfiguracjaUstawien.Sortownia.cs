/*
 * Keeps a block of settings in memory for the whole process, all under the SORTOWNIA region of the
 * partial KonfiguracjaUstawien class. Each setting is a public static property whose getter and
 * setter read and write one private static field directly. Because the fields are static, every
 * instance and every caller share one value. XPO maps instance members, and NonPersistent marks
 * these as unmapped, so loading or saving a KonfiguracjaUstawien object neither reads nor writes
 * them. No member reads another, so calls can come in any order. A read before any assignment
 * returns the type default: 0, false or null.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        #region SORTOWNIA

        /// <summary>
        /// Backing field for an int schedule setting, 0 until set and shared by the whole process.
        /// The setter accepts any int, including negative or out-of-range values, so code that
        /// treats this as a selector must handle values it does not expect.
        /// </summary>
        private static int _Synchronizacja_TypTerminarza;
        /// <summary>
        /// NonPersistent keeps XPO from creating a column for this member or filling it when an
        /// object loads. Every property in this region carries the same attribute pair, so none of
        /// them survives a restart unless it is assigned again.
        /// </summary>
        [NonPersistent, Delayed]
        public static int Synchronizacja_TypTerminarza
        {
            // Returns the field as it is. Nothing is computed, looked up or loaded on first read,
            // so before any assignment the result is 0.
            get { return _Synchronizacja_TypTerminarza; }
            set { _Synchronizacja_TypTerminarza = value; }
        }
        /// <summary>
        /// Held as raw text. Nothing here parses or checks its format, so a well-formed list and a
        /// garbled string are stored alike. The default is null, not an empty string.
        /// </summary>
        private static string _Synchronizacja_Terminarz_OkresloneGodziny;
        [NonPersistent, Delayed]
        public static string Synchronizacja_Terminarz_OkresloneGodziny
        {
            get { return _Synchronizacja_Terminarz_OkresloneGodziny; }
            set { _Synchronizacja_Terminarz_OkresloneGodziny = value; }
        }
        /// <summary>
        /// Like the string above, this is kept as unparsed text with a null default. The two
        /// strings and the int schedule type are independent fields, and nothing keeps them
        /// consistent with each other.
        /// </summary>
        private static string _Synchronizacja_OkresloneMinuty;
        [NonPersistent, Delayed]
        public static string Synchronizacja_OkresloneMinuty
        {
            get { return _Synchronizacja_OkresloneMinuty; }
            set { _Synchronizacja_OkresloneMinuty = value; }
        }
        /// <summary>
        /// A string rather than a bool. Any text is accepted, and the value stays null until
        /// assigned.
        /// </summary>
        private static string _Synchronizacja_Terminarz_KopiaZapasowa;
        [NonPersistent, Delayed]
        public static string Synchronizacja_Terminarz_KopiaZapasowa
        {
            get { return _Synchronizacja_Terminarz_KopiaZapasowa; }
            set { _Synchronizacja_Terminarz_KopiaZapasowa = value; }
        }

        /// <summary>
        /// Folder paths are stored exactly as given. The setter checks neither that the folder
        /// exists nor its trailing separators, and it does not turn a relative path into a full
        /// one.
        /// </summary>
        private static string _KopiaZapasowa_FolderLokalny;
        [NonPersistent, Delayed]
        public static string KopiaZapasowa_FolderLokalny
        {
            get { return _KopiaZapasowa_FolderLokalny; }
            set { _KopiaZapasowa_FolderLokalny = value; }
        }
        /// <summary>
        /// Independent of the local folder above. Setting one neither sets nor clears the other, so
        /// either may be null while the other holds a path.
        /// </summary>
        private static string _KopiaZapasowa_FolderZdalny;
        [NonPersistent, Delayed]
        public static string KopiaZapasowa_FolderZdalny
        {
            get { return _KopiaZapasowa_FolderZdalny; }
            set { _KopiaZapasowa_FolderZdalny = value; }
        }

        /// <summary>
        /// This flag and the text in the next field are separate. The flag can be true while the
        /// text is still null, so code that prints the text must allow for that combination.
        /// </summary>
        private static bool _FPOM_DrukujOswiadczenieVAT;
        [NonPersistent, Delayed]
        public static bool FPOM_DrukujOswiadczenieVAT
        {
            get { return _FPOM_DrukujOswiadczenieVAT; }
            set { _FPOM_DrukujOswiadczenieVAT = value; }
        }
        private static string _FPOM_OswiadczenieVAT;
        [NonPersistent, Delayed]
        public static string FPOM_OswiadczenieVAT
        {
            get { return _FPOM_OswiadczenieVAT; }
            set { _FPOM_OswiadczenieVAT = value; }
        }
        /// <summary>
        /// Prefix text, null until set. If it is joined to a number with the C# + operator while
        /// still null, the null counts as an empty string, so the result is the bare number with no
        /// prefix.
        /// </summary>
        private static string _FPOM_EksportSymfonia_PrzedrostekNumeru;
        [NonPersistent, Delayed]
        public static string FPOM_EksportSymfonia_PrzedrostekNumeru
        {
            get { return _FPOM_EksportSymfonia_PrzedrostekNumeru; }
            set { _FPOM_EksportSymfonia_PrzedrostekNumeru = value; }
        }
        /// <summary>
        /// This string and the next two are independent fields. Assigning one leaves the other two
        /// unchanged, and each reads null until set.
        /// </summary>
        private static string _EksportFPOM_SymfoniaHandel_RejestrVAT;
        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_RejestrVAT
        {
            get { return _EksportFPOM_SymfoniaHandel_RejestrVAT; }
            set { _EksportFPOM_SymfoniaHandel_RejestrVAT = value; }
        }
        private static string _EksportFPOM_SymfoniaHandel_TypDK;
        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_TypDK
        {
            get { return _EksportFPOM_SymfoniaHandel_TypDK; }
            set { _EksportFPOM_SymfoniaHandel_TypDK = value; }
        }
        private static string _EksportFPOM_SymfoniaHandel_Seria;
        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_Seria
        {
            get { return _EksportFPOM_SymfoniaHandel_Seria; }
            set { _EksportFPOM_SymfoniaHandel_Seria = value; }
        }
        /// <summary>
        /// Each bool in this block defaults to false, so every option here is off until something
        /// assigns true.
        /// </summary>
        private static bool _KEO_Uproszczona_PokazujKPO;
        [NonPersistent, Delayed]
        public static bool KEO_Uproszczona_PokazujKPO
        {
            get { return _KEO_Uproszczona_PokazujKPO; }
            set { _KEO_Uproszczona_PokazujKPO = value; }
        }
        private static bool _KEO_NieDrukujZer;
        [NonPersistent, Delayed]
        public static bool KEO_NieDrukujZer
        {
            get { return _KEO_NieDrukujZer; }
            set { _KEO_NieDrukujZer = value; }
        }
        /// <summary>
        /// The KEOP-prefixed flags are separate fields from the KEO-prefixed ones with similar
        /// names. For example, KEOP_DrukujPodsumowanie and KEO_DrukujPodsumowanie below hold their
        /// own values, and changing one does not touch the other.
        /// </summary>
        private static bool _KEOP_SumujWytworzoneOdpady;
        [NonPersistent, Delayed]
        public static bool KEOP_SumujWytworzoneOdpady
        {
            get { return _KEOP_SumujWytworzoneOdpady; }
            set { _KEOP_SumujWytworzoneOdpady = value; }
        }
        private static bool _KEOP_Drukuj_PelneDaneBudowy;
        [NonPersistent, Delayed]
        public static bool KEOP_Drukuj_PelneDaneBudowy
        {
            get { return _KEOP_Drukuj_PelneDaneBudowy; }
            set { _KEOP_Drukuj_PelneDaneBudowy = value; }
        }
        private static bool _KEOP_DrukujPodsumowanie;
        [NonPersistent, Delayed]
        public static bool KEOP_DrukujPodsumowanie
        {
            get { return _KEOP_DrukujPodsumowanie; }
            set { _KEOP_DrukujPodsumowanie = value; }
        }
        /// <summary>
        /// This flag and KEO_Traktuj_PrzekazanieJakoPrzyjecie further down can both be true at
        /// once. Nothing here makes them exclusive, so the code that reads them decides what
        /// happens when both are set.
        /// </summary>
        private static bool _KEO_TraktujPrzekazanieJakoWytworzenie;
        [NonPersistent, Delayed]
        public static bool KEO_TraktujPrzekazanieJakoWytworzenie
        {
            get { return _KEO_TraktujPrzekazanieJakoWytworzenie; }
            set { _KEO_TraktujPrzekazanieJakoWytworzenie = value; }
        }
        /// <summary>
        /// Independent of KEO_Uproszczona_PokazujKPO above. This one may be true while that one is
        /// false, and the class does not prevent that combination.
        /// </summary>
        private static bool _KEO_Uproszczona_PokazujTylkoObceKPO;
        [NonPersistent, Delayed]
        public static bool KEO_Uproszczona_PokazujTylkoObceKPO
        {
            get { return _KEO_Uproszczona_PokazujTylkoObceKPO; }
            set { _KEO_Uproszczona_PokazujTylkoObceKPO = value; }
        }
        private static bool _KEO_Traktuj_PrzekazanieJakoPrzyjecie;
        [NonPersistent, Delayed]
        public static bool KEO_Traktuj_PrzekazanieJakoPrzyjecie
        {
            get { return _KEO_Traktuj_PrzekazanieJakoPrzyjecie; }
            set { _KEO_Traktuj_PrzekazanieJakoPrzyjecie = value; }
        }
        /// <summary>
        /// The summing flags with FPOM, UKS and DWO suffixes are stored separately; the DWO one
        /// sits after KEO_DrukujPodsumowanie. Any mix of the three can be set.
        /// </summary>
        private static bool _KEO_Sumowanie_FPOM;
        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_FPOM
        {
            get { return _KEO_Sumowanie_FPOM; }
            set { _KEO_Sumowanie_FPOM = value; }
        }
        private static bool _KEO_Sumowanie_UKS;
        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_UKS
        {
            get { return _KEO_Sumowanie_UKS; }
            set { _KEO_Sumowanie_UKS = value; }
        }
        private static bool _KEO_DrukujPodsumowanie;
        [NonPersistent, Delayed]
        public static bool KEO_DrukujPodsumowanie
        {
            get { return _KEO_DrukujPodsumowanie; }
            set { _KEO_DrukujPodsumowanie = value; }
        }
        private static bool _KEO_Sumowanie_DWO;
        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_DWO
        {
            get { return _KEO_Sumowanie_DWO; }
            set { _KEO_Sumowanie_DWO = value; }
        }
        /// <summary>
        /// This flag and the _TylkoPozycja flag below are stored separately. The second can be true
        /// while the first is false.
        /// </summary>
        private static bool _FPOM_AutomatycznieZmieniajCene;
        [NonPersistent, Delayed]
        public static bool FPOM_AutomatycznieZmieniajCene
        {
            get { return _FPOM_AutomatycznieZmieniajCene; }
            set { _FPOM_AutomatycznieZmieniajCene = value; }
        }
        private static bool _FPOM_AutomatycznieZmieniajCene_TylkoPozycja;
        [NonPersistent, Delayed]
        public static bool FPOM_AutomatycznieZmieniajCene_TylkoPozycja
        {
            get { return _FPOM_AutomatycznieZmieniajCene_TylkoPozycja; }
            set { _FPOM_AutomatycznieZmieniajCene_TylkoPozycja = value; }
        }
        /// <summary>
        /// An int print-kind selector, 0 by default. No range is enforced, so a stored 5 or -1
        /// comes back unchanged.
        /// </summary>
        private static int _FPOM_Lista_RodzajWydruku;
        [NonPersistent, Delayed]
        public static int FPOM_Lista_RodzajWydruku
        {
            get { return _FPOM_Lista_RodzajWydruku; }
            set { _FPOM_Lista_RodzajWydruku = value; }
        }
        /// <summary>
        /// Only a stored true or false. The 1000 in the name is not a value held anywhere in this
        /// class.
        /// </summary>
        private static bool _FPO_SprawdzajPrzekroczenie1000;
        [NonPersistent, Delayed]
        public static bool FPO_SprawdzajPrzekroczenie1000
        {
            get { return _FPO_SprawdzajPrzekroczenie1000; }
            set { _FPO_SprawdzajPrzekroczenie1000 = value; }
        }
        private static bool _FPOM_BezKasy;
        [NonPersistent, Delayed]
        public static bool FPOM_BezKasy
        {
            get { return _FPOM_BezKasy; }
            set { _FPOM_BezKasy = value; }
        }
        /// <summary>
        /// FPOM and UKS each have their own flag for this option. Setting one leaves the other as
        /// it was.
        /// </summary>
        private static bool _FPOM_BDO_Przeslij;
        [NonPersistent, Delayed]
        public static bool FPOM_BDO_Przeslij
        {
            get { return _FPOM_BDO_Przeslij; }
            set { _FPOM_BDO_Przeslij = value; }
        }
        private static bool _UKS_BDO_Przeslij;
        [NonPersistent, Delayed]
        public static bool UKS_BDO_Przeslij
        {
            get { return _UKS_BDO_Przeslij; }
            set { _UKS_BDO_Przeslij = value; }
        }
        private static bool _FPOM_Drukuj_PytajKopia;
        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_PytajKopia
        {
            get { return _FPOM_Drukuj_PytajKopia; }
            set { _FPOM_Drukuj_PytajKopia = value; }
        }
        private static bool _FPOM_Drukuj_WysunPapier;
        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_WysunPapier
        {
            get { return _FPOM_Drukuj_WysunPapier; }
            set { _FPOM_Drukuj_WysunPapier = value; }
        }
        private static bool _UKS_Sprzet_BezKasy;
        [NonPersistent, Delayed]
        public static bool UKS_Sprzet_BezKasy
        {
            get { return _UKS_Sprzet_BezKasy; }
            set { _UKS_Sprzet_BezKasy = value; }
        }
        /// <summary>
        /// The copy count defaults to 0, and the setter also accepts negative numbers. A loop of
        /// the form for (i = 0; i &lt; n; i++) over this value runs zero times in both cases.
        /// </summary>
        private static int _UKS_Sprzet_LiczbaKopii;
        [NonPersistent, Delayed]
        public static int UKS_Sprzet_LiczbaKopii
        {
            get { return _UKS_Sprzet_LiczbaKopii; }
            set { _UKS_Sprzet_LiczbaKopii = value; }
        }
        private static int _UKS_Sprzet_RodzajWydruku;
        [NonPersistent, Delayed]
        public static int UKS_Sprzet_RodzajWydruku
        {
            get { return _UKS_Sprzet_RodzajWydruku; }
            set { _UKS_Sprzet_RodzajWydruku = value; }
        }
        /// <summary>
        /// This copy count is separate from the Sprzet count above. Both start at 0 and change
        /// independently.
        /// </summary>
        private static int _UKS_Odpady_LiczbaKopii;
        [NonPersistent, Delayed]
        public static int UKS_Odpady_LiczbaKopii
        {
            get { return _UKS_Odpady_LiczbaKopii; }
            set { _UKS_Odpady_LiczbaKopii = value; }
        }
        private static bool _UKS_Sprzet_TylkoNazwa;
        [NonPersistent, Delayed]
        public static bool UKS_Sprzet_TylkoNazwa
        {
            get { return _UKS_Sprzet_TylkoNazwa; }
            set { _UKS_Sprzet_TylkoNazwa = value; }
        }
        private static bool _UKS_Odpady_BezKasy;
        [NonPersistent, Delayed]
        public static bool UKS_Odpady_BezKasy
        {
            get { return _UKS_Odpady_BezKasy; }
            set { _UKS_Odpady_BezKasy = value; }
        }
        private static bool _UKS_ZbiorczeKW;
        [NonPersistent, Delayed]
        public static bool UKS_ZbiorczeKW
        {
            get { return _UKS_ZbiorczeKW; }
            set { _UKS_ZbiorczeKW = value; }
        }
        /// <summary>
        /// An int selector with a 0 default and no range check, like the other print-kind settings
        /// in this region.
        /// </summary>
        private static int _KEO_DrukowanieListy;
        [NonPersistent, Delayed]
        public static int KEO_DrukowanieListy
        {
            get { return _KEO_DrukowanieListy; }
            set { _KEO_DrukowanieListy = value; }
        }
        /// <summary>
        /// Follows the same pattern: an int that any caller may set to any value, read back
        /// unchanged.
        /// </summary>
        private static int _RWOdpady_DrukowaniePozycji;
        [NonPersistent, Delayed]
        public static int RWOdpady_DrukowaniePozycji
        {
            get { return _RWOdpady_DrukowaniePozycji; }
            set { _RWOdpady_DrukowaniePozycji = value; }
        }
        /// <summary>
        /// The RWOdpady and PWOdpady flags pair up by name but are stored separately. For example,
        /// RWOdpady_Drukuj_OpisyPozycji and PWOdpady_Drukuj_OpisyPozycji below can differ.
        /// </summary>
        private static bool _RWOdpady_WyliczajSrednia;
        [NonPersistent, Delayed]
        public static bool RWOdpady_WyliczajSrednia
        {
            get { return _RWOdpady_WyliczajSrednia; }
            set { _RWOdpady_WyliczajSrednia = value; }
        }
        private static bool _RWOdpady_DrukujKierowce;
        [NonPersistent, Delayed]
        public static bool RWOdpady_DrukujKierowce
        {
            get { return _RWOdpady_DrukujKierowce; }
            set { _RWOdpady_DrukujKierowce = value; }
        }
        private static bool _RWOdpady_DrukujKomentarz;
        [NonPersistent, Delayed]
        public static bool RWOdpady_DrukujKomentarz
        {
            get { return _RWOdpady_DrukujKomentarz; }
            set { _RWOdpady_DrukujKomentarz = value; }
        }
        private static bool _RWOdpady_Drukuj_OpisyPozycji;
        [NonPersistent, Delayed]
        public static bool RWOdpady_Drukuj_OpisyPozycji
        {
            get { return _RWOdpady_Drukuj_OpisyPozycji; }
            set { _RWOdpady_Drukuj_OpisyPozycji = value; }
        }
        private static bool _PWOdpady_Drukuj_OpisyPozycji;
        [NonPersistent, Delayed]
        public static bool PWOdpady_Drukuj_OpisyPozycji
        {
            get { return _PWOdpady_Drukuj_OpisyPozycji; }
            set { _PWOdpady_Drukuj_OpisyPozycji = value; }
        }
        private static bool _PWOdpady_DrukujKomentarz;
        [NonPersistent, Delayed]
        public static bool PWOdpady_DrukujKomentarz
        {
            get { return _PWOdpady_DrukujKomentarz; }
            set { _PWOdpady_DrukujKomentarz = value; }
        }
        /// <summary>
        /// There are four account strings: two plain and two with Rozrachunki in the name. The MA
        /// and WINIEN members of each pair are independent, and an unset one reads as null rather
        /// than as an empty account.
        /// </summary>
        private static string _SYMFONIA_FK_KontoMA;
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_KontoMA
        {
            get { return _SYMFONIA_FK_KontoMA; }
            set { _SYMFONIA_FK_KontoMA = value; }
        }
        private static string _SYMFONIA_FK_KontoWINIEN;
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_KontoWINIEN
        {
            get { return _SYMFONIA_FK_KontoWINIEN; }
            set { _SYMFONIA_FK_KontoWINIEN = value; }
        }
        private static string _SYMFONIA_FK_Rozrachunki_KontoMA;
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_Rozrachunki_KontoMA
        {
            get { return _SYMFONIA_FK_Rozrachunki_KontoMA; }
            set { _SYMFONIA_FK_Rozrachunki_KontoMA = value; }
        }
        private static string _SYMFONIA_FK_Rozrachunki_KontoWINIEN;
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_Rozrachunki_KontoWINIEN
        {
            get { return _SYMFONIA_FK_Rozrachunki_KontoWINIEN; }
            set { _SYMFONIA_FK_Rozrachunki_KontoWINIEN = value; }
        }
        /// <summary>
        /// The OPTIMA-prefixed settings are plain strings with null defaults. The setter neither
        /// trims whitespace nor changes case, so a value stored with trailing spaces comes back
        /// with them.
        /// </summary>
        private static string _OPTIMA_KASA_KONTRAHENT;
        [NonPersistent, Delayed]
        public static string OPTIMA_KASA_KONTRAHENT
        {
            get { return _OPTIMA_KASA_KONTRAHENT; }
            set { _OPTIMA_KASA_KONTRAHENT = value; }
        }
        private static string _OPTIMA_FPOM_KONTRAHENT;
        [NonPersistent, Delayed]
        public static string OPTIMA_FPOM_KONTRAHENT
        {
            get { return _OPTIMA_FPOM_KONTRAHENT; }
            set { _OPTIMA_FPOM_KONTRAHENT = value; }
        }
        private static string _OPTIMA_NAZWA_MAGAZYNU;
        [NonPersistent, Delayed]
        public static string OPTIMA_NAZWA_MAGAZYNU
        {
            get { return _OPTIMA_NAZWA_MAGAZYNU; }
            set { _OPTIMA_NAZWA_MAGAZYNU = value; }
        }
        /// <summary>
        /// A database name held only as text. Assigning it opens no connection and checks nothing.
        /// </summary>
        private static string _OPTIMA_PracaRozproszona_BazaDocelowa;
        [NonPersistent, Delayed]
        public static string OPTIMA_PracaRozproszona_BazaDocelowa
        {
            get { return _OPTIMA_PracaRozproszona_BazaDocelowa; }
            set { _OPTIMA_PracaRozproszona_BazaDocelowa = value; }
        }
        /// <summary>
        /// The only bool among the OPTIMA settings, false until assigned.
        /// </summary>
        private static bool _OPTIMA_NumerZapisu_NumerRaportu;
        [NonPersistent, Delayed]
        public static bool OPTIMA_NumerZapisu_NumerRaportu
        {
            get { return _OPTIMA_NumerZapisu_NumerRaportu; }
            set { _OPTIMA_NumerZapisu_NumerRaportu = value; }
        }
        private static string _OPTIMA_SERIA_FPOM;
        [NonPersistent, Delayed]
        public static string OPTIMA_SERIA_FPOM
        {
            get { return _OPTIMA_SERIA_FPOM; }
            set { _OPTIMA_SERIA_FPOM = value; }
        }
        private static string _OPTIMA_REJESTR_VAT;
        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT
        {
            get { return _OPTIMA_REJESTR_VAT; }
            set { _OPTIMA_REJESTR_VAT = value; }
        }
        /// <summary>
        /// Folder text stored without a path check, just like the backup folders above.
        /// </summary>
        private static string _OPTIMA_REJESTR_VAT_FOLDER;
        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_FOLDER
        {
            get { return _OPTIMA_REJESTR_VAT_FOLDER; }
            set { _OPTIMA_REJESTR_VAT_FOLDER = value; }
        }
        private static string _OPTIMA_REJESTR_VAT_ZAKUP;
        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_ZAKUP
        {
            get { return _OPTIMA_REJESTR_VAT_ZAKUP; }
            set { _OPTIMA_REJESTR_VAT_ZAKUP = value; }
        }
        /// <summary>
        /// The company, the operator and the next field are stored separately. Setting the operator
        /// leaves the company unchanged.
        /// </summary>
        private static string _OPTIMA_FIRMA;
        [NonPersistent, Delayed]
        public static string OPTIMA_FIRMA
        {
            get { return _OPTIMA_FIRMA; }
            set { _OPTIMA_FIRMA = value; }
        }
        private static string _OPTIMA_Operator;
        [NonPersistent, Delayed]
        public static string OPTIMA_Operator
        {
            get { return _OPTIMA_Operator; }
            set { _OPTIMA_Operator = value; }
        }
        /// <summary>
        /// Like the other strings, this is returned exactly as assigned and stays null until then.
        /// </summary>
        private static string _OPTIMA_Haslo;
        [NonPersistent, Delayed]
        public static string OPTIMA_Haslo
        {
            get { return _OPTIMA_Haslo; }
            set { _OPTIMA_Haslo = value; }
        }
        #endregion
    }
}
