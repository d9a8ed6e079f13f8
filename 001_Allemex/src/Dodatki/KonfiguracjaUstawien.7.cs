using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// Static members are not mapped to table columns by XPO. Every option in this class lives
        /// only in its getter, and each setter discards the assigned value. Reading right after a
        /// write still gives the constant.
        /// </summary>
        [NonPersistent, Delayed] public static bool FakturaWE_DrukujLogo
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Always 0. Code that switches on the print type therefore always takes the 0 branch.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FakturaWE_RodzajWydruku
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Both account numbers read as null. Any string work on them, such as Trim or Length,
        /// needs a null check first.
        /// </summary>
        [NonPersistent, Delayed] public static string FakturaWE_KontoWN
        {
            get { return null; }
            set { }
        }

        [NonPersistent, Delayed] public static string FakturaWE_KontoMA
        {
            get { return null; }
            set { }
        }

        // Pobierz Ustawienia

        public static bool PobierzUstawienie_Bool(string NazwaUstawienia, string Modul, string OpisUstawienia)
        {
            
            return true;
        }

        /// <summary>
        /// The default argument is ignored, so this returns true even when a caller passes false as
        /// DomyslnaWartosc.
        /// </summary>
        public static bool PobierzUstawienie_Bool(string NazwaUstawienia, string Modul, string OpisUstawienia, bool DomyslnaWartosc)
        {

            return true;
        }

        /// <summary>
        /// This overload is private and has no default parameter. Outside code reaches the int
        /// lookup only through the four-argument overload.
        /// </summary>
        private static int PobierzUstawienie_Int(string NazwaUstawienia, string Modul, string OpisUstawienia)
        {

            return 0;
        }

        /// <summary>
        /// DomyslnaWartosc is ignored, so the result is 0 whatever default the caller supplies.
        /// </summary>
        public static int PobierzUstawienie_Int(string NazwaUstawienia, string Modul, string OpisUstawienia, int DomyslnaWartosc)
        {
            return 0;
        }

        /// <summary>
        /// The body is empty, so neither WartoscInt nor WartoscString is kept. A later
        /// PobierzUstawienie_* call returns the same constant as before.
        /// </summary>
        public static void ZapiszUstawienie(string NazwaUstawienia, string Modul, string OpisUstawienia, int WartoscInt, string WartoscString)
        {

        }

        /// <summary>
        /// The result is null even when WartoscString is non-null. Callers must handle null rather
        /// than expect the passed value back.
        /// </summary>
        public static string PobierzUstawienie_String(string NazwaUstawienia, string Modul, string OpisUstawienia, string WartoscString)
        {
            return null;
        }

        /// <summary>
        /// All reporting contact fields are null, so report headers built from them need null
        /// handling.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Sprawozdania_Osoba_Imie
        {
            get { return null; }
            set { }
        }

        [NonPersistent, Delayed] public static string Sprawozdania_Osoba_Nazwisko
        {
            get { return null; }
            set { }
        }



        [NonPersistent, Delayed]
        public static string Sprawozdania_Osoba_Email
        {
            get { return null; }
            set { }
        }

        [NonPersistent, Delayed]
        public static string Sprawozdania_Osoba_Faks
        {
            get { return null; }
            set { }
        }

        [NonPersistent, Delayed]
        public static string Sprawozdania_Osoba_Telefon
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Always 0. If used as a decimal count, quantities round to whole numbers, for example
        /// Math.Round(12.345, 0) gives 12.
        /// </summary>
        [NonPersistent, Delayed]
        public static int Sprawozdania_PrecyzjaIlosci
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// All SYMFONIA_FK account settings return null, so export code must tolerate missing
        /// accounts.
        /// </summary>
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_KontoKasy
        {
            get { return null; }
            set { }
        }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_RK_KW_KontoMA
        {
            get { return null; }
            set { }
        }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_RK_KP_KontoMA
        {
            get { return null; }
            set { }
        }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_RK_KW_KontoWINIEN
        {
            get { return null; }
            set { }
        }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_RK_KP_KontoWINIEN
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// With the server address, database name and user all null, a connection string built from
        /// these values has empty parts.
        /// </summary>
        [NonPersistent, Delayed]
        public static string WAPRO_AdresSerwera
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Always true, so the SQL login path is chosen. That path relies on WAPRO_Uzytkownik and
        /// WAPRO_Haslo, which are both null.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WAPRO_AutoryzacjaSQL
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static string WAPRO_NazwaBazy
        {
            get { return null; }
            set { }
        }

        [NonPersistent, Delayed]
        public static string WAPRO_Uzytkownik
        {
            get { return null; }
            set { }
        }

        [NonPersistent, Delayed]
        public static string WAPRO_Haslo
        {
            get { return null; }
            set { }
        }

        // Moduł Sprzedaż - FORMATKA FAKTURA VAT KSIĘGOWA

        [NonPersistent, Delayed] public static bool FVAT_Korekta_DrukujKomentarz
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed] public static bool FVAT_Korekta_DrukujOznaczenia
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool FVAT_Drukuj_KodOdpadu
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool FVAT_Drukuj_MiejsceWystawienia
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed] public static bool FVAT_TerminPlatnosci_DataDostawy
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed] public static bool FVAT_DrukujNumerRejestrowy
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed] public static bool FVAT_DrukujRabat
        {
            get { return true; }
            set { }
        }

        // Moduł KPO


        [NonPersistent, Delayed] public static bool WZOdpady_KPO_Dodawaj
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool WZSprzet_KPO_Dodawaj
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool FVAT_KPO_Dodawaj
        {
            get { return true; }
            set { }
        }


        /// <summary>
        /// The series is always 0, so every card created from an invoice gets the same series
        /// value.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FVAT_KPO_Seria
        {
            get { return 0; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPO_BDO_Ewidencja_PozycjeDokumentu
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPO_PowiadamiajNadawce
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Both notification flags for ordinary and correction cards are true, so the sender is
        /// notified in both cases.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool KPOK_PowiadamiajNadawce
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPOK_Przejmujacy_ZawszePrzejecie
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPO_Pozycje_AutomatycznyWyborMiejsca
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed] public static bool KPO_KazdaPozycjaWydaje
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPO_NieBlokujCen
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPO_DrukujSkanPieczatki
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// This reads true at the same time as KPO_IgnorujKontekst and KPO_BezTransportujacego.
        /// Code that treats these options as mutually exclusive sees all of them set.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool KPO_BezMagazynu
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPO_IgnorujKontekst
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// The warning flag is true while the threshold below is 0. Any comparison "mass above
        /// threshold" fires for every positive mass.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool KPO_PrzekroczenieMasy_Ostrzegaj
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// A 0 threshold means no tolerance. 0.1 over the limit already counts as an excess.
        /// </summary>
        [NonPersistent, Delayed]
        public static int KPO_PrzekroczenieMasy_Ilosc
        {
            get { return 0; }
            set { }
        }

        [NonPersistent, Delayed] public static bool KPO_BezTransportujacego
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed] public static bool KPO_DrukujOperatora
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed] public static bool KPO_DrukujPodsumowanie
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed] public static bool KPO_DrukujSpecyfikacjeSprzetu
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// The separate-page flag is true along with KPO_DrukujSpecyfikacjeSprzetu, so the
        /// equipment specification always gets its own page.
        /// </summary>
        [NonPersistent, Delayed] public static bool KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPO_DrukujKodKreskowy
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPO_OddzialJakoMiejscePrzeznaczenia
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// All automatic-import flags read true, so every dependent branch runs together.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool KPO_BDO_Import_AutomatycznePWO
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed] public static bool KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed] public static bool KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// A day count of 0 makes a window such as "today minus N days" collapse to today alone.
        /// </summary>
        [NonPersistent, Delayed] public static int KPO_BDO_Import_AutomatycznePWO_IloscDni
        {
            get { return 0; }
            set { }
        }

        [NonPersistent, Delayed] public static bool KPO_BDO_Import_AutomatycznyTowar
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPO_Drukuj_PozycjeOddzielnie
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed]
        public static bool KPO_DrukujKomentarz
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// True means zero values are left out of printouts. Combined with a 0 mass threshold, a
        /// zero-quantity line is not printed but is still checked.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool KPO_NieDrukujZer
        {
            get { return true; }
            set { }
        }

        [NonPersistent, Delayed] public static bool KPO_Magazyn_DrukujOpisy
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// For receipts only the external number is printed, because this is always true.
        /// </summary>
        [NonPersistent, Delayed] public static bool KPO_Drukowanie_PrzyjecieTylkoNumerObcy
        {
            get { return true; }
            set { }
        }
    }
}
