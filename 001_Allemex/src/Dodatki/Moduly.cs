using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using Allemex.Dodatki;
using System.Net.Sockets;
using System.Timers;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Web.Services.Description;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Net.Http;
using Allemex.Dodatki.ViewModel;
using Newtonsoft.Json.Linq;
/// <summary>
/// klasa pomocnicza dla modułów
/// </summary>
namespace Allemex.Dodatki
{
    /// <summary>
    /// Static program-wide settings: module switches, licence data, version and the logged-in
    /// operator.
    /// </summary>
    public class Moduly
    {
        //
        // Definicja stopki drukowanej w raportach
        //
        public static string Stopka = "Wydrukowano przy użyciu oprogramowania opracowanego przez firmę allemex.example             (c) allemex.example                             http://www.allemex.example";
        /// <summary>
        /// Fixed product identifier; keep it unchanged, because changing it would make it a
        /// different product.
        /// </summary>
        public static string UUID_Produktu = @"36023121-020a-4de8-960a-deb6fd4fc7fd";
        /// <summary>
        /// WersjaString is kept in system.cfg, while AktualnaWersja is the running version, so the
        /// two are compared separately.
        /// </summary>
        public static string WersjaString = @"19.11.05.01";    //Wersja przechowywana system.cfg, można zwiększyć na podstawie komunikatu
        public static string AktualnaWersja = @"19.11.05.01";  //Wersja , można zwiększyć na podstawie komunikatu

        public static DateTime DataPublikacji = new DateTime(2024,11, 5); //można zwiększyć na podstawie komunikatu
        //
        //Określa datę ważności licencji
        //
        public static DateTime Licencja_DataWygasniecia = DateTime.MinValue;
        //
        //Identyfikator firmy (odczytywany)
        //
        public static string Licencja_NIP = $"";
        //
        // Usługi "NaDemontaz" itp. Ma wpływ na wysyłane komunikaty.
        //
        public static bool Licencja_Uslugowa = false;
        /// <summary>
        /// Numeric version, zero until something assigns it.
        /// </summary>
        public static long Wersja = 0;
        /// <summary>
        /// NonSerialized has an effect only on fields of serializable types, so here it just marks
        /// the field as not meant for saving.
        /// </summary>
        [NonSerialized]
        private static string fLicencja;
        public static string Licencja
        {
            get => fLicencja;
            set => fLicencja = value;
        }
        //
        // Aplikacja startowa
        //
        public static string Aplikacja = $"";
        //
        // Nazwa firmy dla licencji
        //
        public static string NazwaFirmy = @"";

        /// <summary>
        /// Defaults to group 1.
        /// </summary>
        public static int GrupaZgloszen = 1;
        [NonSerialized]
        private static bool fDemo = true;
        /// <summary>
        /// Starts in demo mode until the licence switches it off.
        /// </summary>
        public static bool Demo { get => fDemo; set => fDemo = value; }

        public static string Allegro_KatalogZdjec = @"";


        //dodajemy usprawnienie do katalogu generowania szablon aukcji
        public static List<string> SzablonAukcji_Zmienne = new List<string>();

        //
        // Określa czy synchronizować wszystkie pliki z serwera
        //
        public static bool PelnaSynchronizacja = true;

        //
        // Informuje, że trwa synchronizacja z serwerem danych; dla receptur 
        //
        public static bool TrwaSynchronizacja = false;
        /// <summary>
        /// Operator z katalogu
        /// </summary>
        public static bool Operatorzy = false;
        /// <summary>
        /// wykorzystanie przez platformę
        /// </summary>
        public static bool Oddzialy = true;
        /// <summary>
        /// opcja określająca czy logujemy operatorów lub nie lub nie
        /// </summary>
        public static bool LogowanieOperatora = false;
        /// <summary>
        /// From here on, each flag switches a program module on or off; the defaults describe a
        /// build with no licence loaded.
        /// </summary>
        public static bool PrzetwarzanieOdpadow = false;
        public static bool SynchronizacjaDanych = false;

        public static bool BIOSYSTEM = false;
        public static bool StacjaDemontazu = false;
        public static bool FirmaBudowlana = true;

        public static bool Faktury = false;
        public static bool Akcyza = false;
        /// <summary>
        /// zmienna wyłączająca pozycję menu
        /// </summary>
        public bool Windows98Me = false;
        /// <summary>
        /// zmienna wyłączająca pozycję menu
        /// </summary>
        public bool MSDE = false;
        /// <summary>
        /// wyłączenie Magazynu z uprawnień - MENU
        /// </summary>
        public static bool Magazyn = false;
        /// <summary>
        /// wyłączenie Kasy z uprawnień z MENU rozliczenia ZUM
        /// </summary>
        public static bool Kasa = false;
        /// <summary>
        /// wyłączenie Sprzętu z uprawnień własnych MENU rozliczenia ZUM
        /// </summary>
        public static bool Sprzet = true;

        public static bool ZakladPrzetwarzania = false;
        public static bool HistoriaUsuwania = false;
        public static bool BrakCen = false;
        public static bool MapaKontrahentow = false;
        public static bool Allegro = false;
        public static bool Allegro_Test = false;
        /// <summary>
        /// BRAK_ prefixed flags hide the named function when they are true, so true means the
        /// option is missing.
        /// </summary>
        public static bool BRAK_EWIDENCJI = false;  //MENU
        public static bool Allegro_Szyfruj_Hasla = false;
        public static bool BRAK_ZARZADZANIA_KONTRAHENTAMI = false;   //MENU
        public static bool BRAK_ZARZADZANIA_MAGAZYNAMI = false;
        public static bool BRAK_ZARZADZANIA_USTAWIENIAMI = false;
        public static bool BRAK_RAPORTOW = false;
        public static bool BRAK_WYKRESOW = false;
        //
        //MENU ewidencja SSW2007
        //
        public static bool SSW2007_BRAK_ZAKLADKI_TOWARY_ODPADY = false;
        public static bool SSW2007_DOKUMENTY_BRAK_GRUPY_FIRMY = false;
        public static bool SSW2007_DOKUMENTY_BRAK_GRUPY_KEO = false;
        public static bool SSW2007_DOKUMENTY_BRAK_GRUPY_MAGAZYN = false;

        public static bool BRAK_ZARZADZANIA_REJESTRAMI_KASOWYMI = false;
        public static bool KASA_BRAK_WYSTAWIANIA_WYPLAT = false;
        //MENU
        public static bool BRAK_DODAWANIA_TOWAROW = false;
        /// <summary>
        /// FPO_ and UKS_ flags lock individual actions on those document types when they are true.
        /// </summary>
        public static bool FPO_BRAK_ZMIANY_NUMERU = false;
        public static bool FPO_BRAK_ZMIANY_SERII = false;
        public static bool FPO_BRAK_ZMIANY_DATY = false;
        public static bool FPO_BRAK_WYSTAWIANIA_PUSTEGO = false;
        public static bool FPO_BRAK_MOZLIWOSCI_USUWANIA = false;
        public static bool UKS_BRAK_ZMIANY_NUMERU = false;
        public static bool UKS_BRAK_ZMIANY_SERII = false;
        public static bool UKS_BRAK_ZMIANY_DATY = false;
        public static bool UKS_BRAK_WYSTAWIANIA_PUSTEGO = false;
        public static bool UKS_BRAK_MOZLIWOSCI_USUWANIA = false;
        public static bool UKS_BRAK_SPECJALNYCH = false;
        public static bool KASA_BRAK_MOZLIWOSCI_UJEMNEGO_STANU = false;
        public static bool TOWARY_BRAK_MOZLIWOSCI_USUWANIA = false;
        public static bool KASA_BRAK_MOZLIWOSCI_USUWANIA_KP = false;
        public static bool KONTRAHENCI_BRAK_SPECJALNYCH = false;
        public static bool KONTRAHENCI_LISTA_BRAK_MODYFIKACJI = false;

        // Typ operatora
        //
        public static int IdOperatora = -1;
        public static string NazwaUzytkownika = "";
        public static int TypOperatora = 0;

        /// <summary>
        /// usuwanie elementów opcjonalnych na raportach symfonii premium
        /// </summary>
        public static bool Eksport_SymfoniaPremium = true;

        /// <summary>
        /// zmienna przechowujaca aktualny plik pomocy
        /// </summary>
        public static string PlikPomocy = "";
        /// <summary>
        /// zmienna informujaca czy mam wykonywac aktualizacje baz po restarcie
        /// </summary>        
        public static bool AktualizujBazy = false;

        public static bool Transport = false;
        public static bool Integracja_WAPRO = false;

        /// <summary>
        /// Unikalny identyfikator oddziału na którym pracujemy
        /// </summary>
        public static string UUID_Oddzialu = "";

        /// <summary>
        /// Filled from the application settings when the class is first used; later assignments
        /// change only memory, not the settings.
        /// </summary>
        [NonSerialized]
        private static string fBDO_TokenDostepowy = settings.Default.BDO_ApiKey;
        public static string BDO_TokenDostepowy { get => fBDO_TokenDostepowy; set => fBDO_TokenDostepowy = value; }

        [NonSerialized]
        private static bool fBDO_KontoTestowe = settings.Default.BDO_KontoTestowe;
        public static bool BDO_KontoTestowe { get => fBDO_KontoTestowe; set => fBDO_KontoTestowe = value; }

        [NonSerialized]
        private static List<ViewModel.SzablonWydruku> fSzablonyWydrukow = new List<ViewModel.SzablonWydruku>();
        public static List<ViewModel.SzablonWydruku> SzablonyWydrukow { get => fSzablonyWydrukow; set => fSzablonyWydrukow = value; }

        [NonSerialized]
        private static IDaneZglaszajacego fZglaszajacy = null;
        public static IDaneZglaszajacego Zglaszajacy { get => fZglaszajacy; set => fZglaszajacy = value; }

        [NonSerialized]
        private static bool fTlumaczInterfejs = true;
        public static bool TlumaczInterfejs { get => fTlumaczInterfejs; set => fTlumaczInterfejs = value;}

        [NonSerialized]
        private static DevExpress.Xpo.XPCollection<Allemex.Kontrahenci.xKontrahent> fXpKontrahenci;
        /// <summary>The contractors of the program's session, one collection the windows share.</summary>
        public static DevExpress.Xpo.XPCollection<Allemex.Kontrahenci.xKontrahent> XpKontrahenci => KolekcjaSesji(ref fXpKontrahenci);

        [NonSerialized]
        private static DevExpress.Xpo.XPCollection<Allemex.Odpady.KontrahenciPosidacze> fXpPosiadaczeKEOS;
        /// <summary>The holders of land of the KEOS register, of the program's session.</summary>
        public static DevExpress.Xpo.XPCollection<Allemex.Odpady.KontrahenciPosidacze> XpPosiadaczeKEOS => KolekcjaSesji(ref fXpPosiadaczeKEOS);

        /// <summary>The shared collection of the program's session (made anew when the session changes).</summary>
        private static DevExpress.Xpo.XPCollection<T> KolekcjaSesji<T>(ref DevExpress.Xpo.XPCollection<T> Kolekcja)
        {
            if (Kolekcja == null || Kolekcja.Session != DevExpress.Xpo.Session.DefaultSession)
                Kolekcja = new DevExpress.Xpo.XPCollection<T>(DevExpress.Xpo.Session.DefaultSession);
            return Kolekcja;
        }

        /// <summary>The contractors of the holder the KEOS entry window has picked last.</summary>
        public static Allemex.Odpady.XpColleQP<Allemex.Kontrahenci.xKontrahent> KontrahenciNowe { get; set; }

        /// <summary>The code of the signed-in operator, as the main window's status bar shows it.</summary>
        public static string MojKodOperatora()
        {
            return IdOperatora >= 0 ? NazwaUzytkownika : BazaDanychPolaczenie.xpo_uzytkownik;
        }

        /// <summary>The branch the signed-in user works for.</summary>
        public static Allemex.Kontrahenci.DefinicjaOddzialu MojFirmaUzytkownika()
        {
            return Allemex.Odpady.ZSEiE.DaneGlobalne.DefinicjaOddzialu;
        }
    }
}
