/*
 * Keeps program options in two stores. Most of them are static properties that pass their own name
 * as the key, plus a fallback, to _YesWare.GetValue, and pass the new value to _YesWare.SetValue
 * under that same key. Every bool falls back to true, every int to 0 and every string to null. The
 * other store is records of this persistent class, one per setting name and module. The
 * PobierzUstawienie readers look a record up through Znajdz in a fresh session and return the
 * caller's default when none is found, while ZapiszUstawienie finds or creates the record in a
 * UnitOfWork and commits it. The two stores share no keys or state in this code.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// Static members are not mapped to table columns by XPO. Every option in this part is held for
        /// the process by _YesWare; its getter gives the value last written, else its default.
        /// </summary>
        [NonPersistent, Delayed] public static bool FakturaWE_DrukujLogo
        {
            get { return _YesWare.GetValue<bool>("FakturaWE_DrukujLogo", true); }
            set { _YesWare.SetValue("FakturaWE_DrukujLogo", value); }
        }

        /// <summary>
        /// 0 until set. Code that switches on the print type then takes the 0 branch.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FakturaWE_RodzajWydruku
        {
            // Each option here uses the property's own name as the key literal in both its getter
            // and its setter. Changing the literal in only one of them splits the option into two
            // keys, so a value set through the property would no longer be the one read back.
            get { return _YesWare.GetValue<int>("FakturaWE_RodzajWydruku", 0); }
            set { _YesWare.SetValue("FakturaWE_RodzajWydruku", value); }
        }

        [NonPersistent, Delayed] public static string FakturaWE_KontoWN
        {
            // The fallback is null, not an empty string, so anything that concatenates or compares
            // this account text has to allow for null until it is first set.
            get { return _YesWare.GetValue<string>("FakturaWE_KontoWN", null); }
            set { _YesWare.SetValue("FakturaWE_KontoWN", value); }
        }

        [NonPersistent, Delayed] public static string FakturaWE_KontoMA
        {
            // This is a separate key from FakturaWE_KontoWN, so setting one account leaves the
            // other null until it too is set.
            get { return _YesWare.GetValue<string>("FakturaWE_KontoMA", null); }
            set { _YesWare.SetValue("FakturaWE_KontoMA", value); }
        }

        // Pobierz Ustawienia: the settings kept as records of this table in the program's database,
        // one per setting name and module.

        /// <summary>The stored record of the setting; null when it was never saved.</summary>
        static KonfiguracjaUstawien Znajdz(Session Sesja, string NazwaUstawienia, string Modul)
        {
            // The name and module go in as the two ? parameters of the parsed criterion rather
            // than being pasted into its text, so a name with quotes or spaces is matched as
            // given. Both values must match: a record with the same name under another module is
            // not found. FindObject yields null when nothing matches, and each reader below turns
            // that null into its default.
            return Sesja.FindObject<KonfiguracjaUstawien>(DevExpress.Data.Filtering.CriteriaOperator.Parse("NazwaUstawienia = ? AND Modul = ?", NazwaUstawienia, Modul));
        }

        static KonfiguracjaUstawien Znajdz(string NazwaUstawienia, string Modul)
        {
            // Each call opens its own Session on whatever XpoDefault.DataLayer holds at that
            // moment, so the data layer must be set up before any setting is read. The readers
            // only read values from the object this returns and never commit it.
            return Znajdz(new Session(XpoDefault.DataLayer), NazwaUstawienia, Modul);
        }

        public static bool PobierzUstawienie_Bool(string NazwaUstawienia, string Modul, string OpisUstawienia)
        {
            // In this short form, a missing record reads as false.
            return PobierzUstawienie_Bool(NazwaUstawienia, Modul, OpisUstawienia, false);
        }

        /// <summary>The stored yes/no of the setting; DomyslnaWartosc when it was never saved.</summary>
        public static bool PobierzUstawienie_Bool(string NazwaUstawienia, string Modul, string OpisUstawienia, bool DomyslnaWartosc)
        {
            // If Znajdz returns null, ?. short-circuits to null and ?? substitutes the default.
            // For example, a never-saved name read with DomyslnaWartosc true gives true, while an
            // existing record gives its WartoscBool whatever the default is. OpisUstawienia takes
            // no part in the lookup.
            return Znajdz(NazwaUstawienia, Modul)?.WartoscBool ?? DomyslnaWartosc;
        }

        private static int PobierzUstawienie_Int(string NazwaUstawienia, string Modul, string OpisUstawienia)
        {
            // In this short form, a missing record reads as 0.
            return PobierzUstawienie_Int(NazwaUstawienia, Modul, OpisUstawienia, 0);
        }

        /// <summary>The stored number of the setting; DomyslnaWartosc when it was never saved.</summary>
        public static int PobierzUstawienie_Int(string NazwaUstawienia, string Modul, string OpisUstawienia, int DomyslnaWartosc)
        {
            // This uses the same lookup as the yes/no reader, so the default comes back only when
            // no record exists for this name and module. For example, a record saved with
            // WartoscInt 0 returns 0 even when DomyslnaWartosc is 5.
            return Znajdz(NazwaUstawienia, Modul)?.WartoscInt ?? DomyslnaWartosc;
        }

        /// <summary>Stores both values of the setting, making its record (with its description) the first time.</summary>
        public static void ZapiszUstawienie(string NazwaUstawienia, string Modul, string OpisUstawienia, int WartoscInt, string WartoscString)
        {
            // The lookup, any new record and the assignments all sit in one UnitOfWork and are
            // written together by CommitChanges. If anything throws before the commit, the using
            // block disposes the unit of work and nothing is written.
            using (UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer))
            {
                // The lookup goes through this same Sesja rather than the two-argument Znajdz,
                // because XPO writes only objects that belong to the committing session. A record
                // fetched in another session would change in memory but not in the database. A new
                // record gets its name and module here so that the next Znajdz for the pair finds
                // it.
                KonfiguracjaUstawien Ustawienie = Znajdz(Sesja, NazwaUstawienia, Modul) ?? new KonfiguracjaUstawien(Sesja) { NazwaUstawienia = NazwaUstawienia, Modul = Modul };
                // The description is overwritten on every save, not only when the record is
                // created, so the text from the latest caller is what stays stored.
                Ustawienie.OpisUstawienia = OpisUstawienia;
                // Only the number and the text are assigned here; WartoscBool is left as the
                // record already held it.
                Ustawienie.WartoscInt = WartoscInt;
                Ustawienie.WartoscString = WartoscString;
                Sesja.CommitChanges();
            }
        }

        /// <summary>The stored text of the setting; WartoscString (the default) when it was never saved.</summary>
        public static string PobierzUstawienie_String(string NazwaUstawienia, string Modul, string OpisUstawienia, string WartoscString)
        {
            // Unlike the bool and int readers, this tests whether the record exists rather than
            // whether its value is null. A record saved with a null WartoscString therefore
            // returns null, not the default. For example, after ZapiszUstawienie(n, m, d, 0,
            // null), a read with the default "x" gives null.
            KonfiguracjaUstawien Ustawienie = Znajdz(NazwaUstawienia, Modul);
            return Ustawienie == null ? WartoscString : Ustawienie.WartoscString;
        }

        /// <summary>
        /// Each part of the reporting person's details below is its own key and reads null until
        /// set, so filling in one part leaves the others null.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Sprawozdania_Osoba_Imie
        {
            get { return _YesWare.GetValue<string>("Sprawozdania_Osoba_Imie", null); }
            set { _YesWare.SetValue("Sprawozdania_Osoba_Imie", value); }
        }

        [NonPersistent, Delayed] public static string Sprawozdania_Osoba_Nazwisko
        {
            get { return _YesWare.GetValue<string>("Sprawozdania_Osoba_Nazwisko", null); }
            set { _YesWare.SetValue("Sprawozdania_Osoba_Nazwisko", value); }
        }



        [NonPersistent, Delayed]
        public static string Sprawozdania_Osoba_Email
        {
            get { return _YesWare.GetValue<string>("Sprawozdania_Osoba_Email", null); }
            set { _YesWare.SetValue("Sprawozdania_Osoba_Email", value); }
        }

        [NonPersistent, Delayed]
        public static string Sprawozdania_Osoba_Faks
        {
            get { return _YesWare.GetValue<string>("Sprawozdania_Osoba_Faks", null); }
            set { _YesWare.SetValue("Sprawozdania_Osoba_Faks", value); }
        }

        [NonPersistent, Delayed]
        public static string Sprawozdania_Osoba_Telefon
        {
            get { return _YesWare.GetValue<string>("Sprawozdania_Osoba_Telefon", null); }
            set { _YesWare.SetValue("Sprawozdania_Osoba_Telefon", value); }
        }

        [NonPersistent, Delayed]
        public static int Sprawozdania_PrecyzjaIlosci
        {
            // This reads 0 until set. The setter accepts any int, negative values included, and
            // nothing here limits the range.
            get { return _YesWare.GetValue<int>("Sprawozdania_PrecyzjaIlosci", 0); }
            set { _YesWare.SetValue("Sprawozdania_PrecyzjaIlosci", value); }
        }

        /// <summary>
        /// All SYMFONIA_FK account settings are null until set, so export code must tolerate missing
        /// accounts.
        /// </summary>
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_KontoKasy
        {
            get { return _YesWare.GetValue<string>("SYMFONIA_FK_KontoKasy", null); }
            set { _YesWare.SetValue("SYMFONIA_FK_KontoKasy", value); }
        }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_RK_KW_KontoMA
        {
            // The KW and KP entries each have separate MA and WINIEN keys, four in all, plus the
            // cash account key above. Each is set and read on its own.
            get { return _YesWare.GetValue<string>("SYMFONIA_FK_RK_KW_KontoMA", null); }
            set { _YesWare.SetValue("SYMFONIA_FK_RK_KW_KontoMA", value); }
        }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_RK_KP_KontoMA
        {
            get { return _YesWare.GetValue<string>("SYMFONIA_FK_RK_KP_KontoMA", null); }
            set { _YesWare.SetValue("SYMFONIA_FK_RK_KP_KontoMA", value); }
        }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_RK_KW_KontoWINIEN
        {
            get { return _YesWare.GetValue<string>("SYMFONIA_FK_RK_KW_KontoWINIEN", null); }
            set { _YesWare.SetValue("SYMFONIA_FK_RK_KW_KontoWINIEN", value); }
        }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_RK_KP_KontoWINIEN
        {
            get { return _YesWare.GetValue<string>("SYMFONIA_FK_RK_KP_KontoWINIEN", null); }
            set { _YesWare.SetValue("SYMFONIA_FK_RK_KP_KontoWINIEN", value); }
        }

        [NonPersistent, Delayed]
        public static string WAPRO_AdresSerwera
        {
            // The WAPRO connection details are four separate text keys plus one yes/no. All four
            // texts read null until set while WAPRO_AutoryzacjaSQL reads true, so a fresh
            // configuration reports SQL authorization with no server, database, user or password
            // filled in.
            get { return _YesWare.GetValue<string>("WAPRO_AdresSerwera", null); }
            set { _YesWare.SetValue("WAPRO_AdresSerwera", value); }
        }

        [NonPersistent, Delayed]
        public static bool WAPRO_AutoryzacjaSQL
        {
            get { return _YesWare.GetValue<bool>("WAPRO_AutoryzacjaSQL", true); }
            set { _YesWare.SetValue("WAPRO_AutoryzacjaSQL", value); }
        }

        [NonPersistent, Delayed]
        public static string WAPRO_NazwaBazy
        {
            get { return _YesWare.GetValue<string>("WAPRO_NazwaBazy", null); }
            set { _YesWare.SetValue("WAPRO_NazwaBazy", value); }
        }

        [NonPersistent, Delayed]
        public static string WAPRO_Uzytkownik
        {
            get { return _YesWare.GetValue<string>("WAPRO_Uzytkownik", null); }
            set { _YesWare.SetValue("WAPRO_Uzytkownik", value); }
        }

        [NonPersistent, Delayed]
        public static string WAPRO_Haslo
        {
            get { return _YesWare.GetValue<string>("WAPRO_Haslo", null); }
            set { _YesWare.SetValue("WAPRO_Haslo", value); }
        }

        // Moduł Sprzedaż - FORMATKA FAKTURA VAT KSIĘGOWA

        [NonPersistent, Delayed] public static bool FVAT_Korekta_DrukujKomentarz
        {
            // Every FVAT switch in this group reads true until it is first set to false, and each
            // has its own key.
            get { return _YesWare.GetValue<bool>("FVAT_Korekta_DrukujKomentarz", true); }
            set { _YesWare.SetValue("FVAT_Korekta_DrukujKomentarz", value); }
        }

        [NonPersistent, Delayed] public static bool FVAT_Korekta_DrukujOznaczenia
        {
            get { return _YesWare.GetValue<bool>("FVAT_Korekta_DrukujOznaczenia", true); }
            set { _YesWare.SetValue("FVAT_Korekta_DrukujOznaczenia", value); }
        }

        [NonPersistent, Delayed]
        public static bool FVAT_Drukuj_KodOdpadu
        {
            get { return _YesWare.GetValue<bool>("FVAT_Drukuj_KodOdpadu", true); }
            set { _YesWare.SetValue("FVAT_Drukuj_KodOdpadu", value); }
        }

        [NonPersistent, Delayed]
        public static bool FVAT_Drukuj_MiejsceWystawienia
        {
            get { return _YesWare.GetValue<bool>("FVAT_Drukuj_MiejsceWystawienia", true); }
            set { _YesWare.SetValue("FVAT_Drukuj_MiejsceWystawienia", value); }
        }

        [NonPersistent, Delayed] public static bool FVAT_TerminPlatnosci_DataDostawy
        {
            get { return _YesWare.GetValue<bool>("FVAT_TerminPlatnosci_DataDostawy", true); }
            set { _YesWare.SetValue("FVAT_TerminPlatnosci_DataDostawy", value); }
        }

        [NonPersistent, Delayed] public static bool FVAT_DrukujNumerRejestrowy
        {
            get { return _YesWare.GetValue<bool>("FVAT_DrukujNumerRejestrowy", true); }
            set { _YesWare.SetValue("FVAT_DrukujNumerRejestrowy", value); }
        }

        [NonPersistent, Delayed] public static bool FVAT_DrukujRabat
        {
            get { return _YesWare.GetValue<bool>("FVAT_DrukujRabat", true); }
            set { _YesWare.SetValue("FVAT_DrukujRabat", value); }
        }

        // Moduł KPO


        [NonPersistent, Delayed] public static bool WZOdpady_KPO_Dodawaj
        {
            // The three ..._KPO_Dodawaj switches (WZOdpady, WZSprzet, FVAT) are separate keys,
            // each true until set, and changing one does not change the others.
            get { return _YesWare.GetValue<bool>("WZOdpady_KPO_Dodawaj", true); }
            set { _YesWare.SetValue("WZOdpady_KPO_Dodawaj", value); }
        }

        [NonPersistent, Delayed]
        public static bool WZSprzet_KPO_Dodawaj
        {
            get { return _YesWare.GetValue<bool>("WZSprzet_KPO_Dodawaj", true); }
            set { _YesWare.SetValue("WZSprzet_KPO_Dodawaj", value); }
        }

        [NonPersistent, Delayed]
        public static bool FVAT_KPO_Dodawaj
        {
            get { return _YesWare.GetValue<bool>("FVAT_KPO_Dodawaj", true); }
            set { _YesWare.SetValue("FVAT_KPO_Dodawaj", value); }
        }


        /// <summary>
        /// The series is 0 until set, so until then every card created from an invoice gets the
        /// same series value.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FVAT_KPO_Seria
        {
            get { return _YesWare.GetValue<int>("FVAT_KPO_Seria", 0); }
            set { _YesWare.SetValue("FVAT_KPO_Seria", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_BDO_Ewidencja_PozycjeDokumentu
        {
            get { return _YesWare.GetValue<bool>("KPO_BDO_Ewidencja_PozycjeDokumentu", true); }
            set { _YesWare.SetValue("KPO_BDO_Ewidencja_PozycjeDokumentu", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_PowiadamiajNadawce
        {
            // KPO_PowiadamiajNadawce and KPOK_PowiadamiajNadawce differ only by the K and are
            // separate keys. Both read true until set.
            get { return _YesWare.GetValue<bool>("KPO_PowiadamiajNadawce", true); }
            set { _YesWare.SetValue("KPO_PowiadamiajNadawce", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPOK_PowiadamiajNadawce
        {
            get { return _YesWare.GetValue<bool>("KPOK_PowiadamiajNadawce", true); }
            set { _YesWare.SetValue("KPOK_PowiadamiajNadawce", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPOK_Przejmujacy_ZawszePrzejecie
        {
            get { return _YesWare.GetValue<bool>("KPOK_Przejmujacy_ZawszePrzejecie", true); }
            set { _YesWare.SetValue("KPOK_Przejmujacy_ZawszePrzejecie", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_Pozycje_AutomatycznyWyborMiejsca
        {
            get { return _YesWare.GetValue<bool>("KPO_Pozycje_AutomatycznyWyborMiejsca", true); }
            set { _YesWare.SetValue("KPO_Pozycje_AutomatycznyWyborMiejsca", value); }
        }

        [NonPersistent, Delayed] public static bool KPO_KazdaPozycjaWydaje
        {
            get { return _YesWare.GetValue<bool>("KPO_KazdaPozycjaWydaje", true); }
            set { _YesWare.SetValue("KPO_KazdaPozycjaWydaje", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_NieBlokujCen
        {
            get { return _YesWare.GetValue<bool>("KPO_NieBlokujCen", true); }
            set { _YesWare.SetValue("KPO_NieBlokujCen", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_DrukujSkanPieczatki
        {
            get { return _YesWare.GetValue<bool>("KPO_DrukujSkanPieczatki", true); }
            set { _YesWare.SetValue("KPO_DrukujSkanPieczatki", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_BezMagazynu
        {
            get { return _YesWare.GetValue<bool>("KPO_BezMagazynu", true); }
            set { _YesWare.SetValue("KPO_BezMagazynu", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_IgnorujKontekst
        {
            get { return _YesWare.GetValue<bool>("KPO_IgnorujKontekst", true); }
            set { _YesWare.SetValue("KPO_IgnorujKontekst", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_PrzekroczenieMasy_Ostrzegaj
        {
            // The warn flag and KPO_PrzekroczenieMasy_Ilosc below are separate keys. The flag
            // reads true and the amount reads 0 until each is set, so a fresh configuration has
            // the flag on with an amount of 0.
            get { return _YesWare.GetValue<bool>("KPO_PrzekroczenieMasy_Ostrzegaj", true); }
            set { _YesWare.SetValue("KPO_PrzekroczenieMasy_Ostrzegaj", value); }
        }

        [NonPersistent, Delayed]
        public static int KPO_PrzekroczenieMasy_Ilosc
        {
            get { return _YesWare.GetValue<int>("KPO_PrzekroczenieMasy_Ilosc", 0); }
            set { _YesWare.SetValue("KPO_PrzekroczenieMasy_Ilosc", value); }
        }

        [NonPersistent, Delayed] public static bool KPO_BezTransportujacego
        {
            get { return _YesWare.GetValue<bool>("KPO_BezTransportujacego", true); }
            set { _YesWare.SetValue("KPO_BezTransportujacego", value); }
        }

        [NonPersistent, Delayed] public static bool KPO_DrukujOperatora
        {
            get { return _YesWare.GetValue<bool>("KPO_DrukujOperatora", true); }
            set { _YesWare.SetValue("KPO_DrukujOperatora", value); }
        }

        [NonPersistent, Delayed] public static bool KPO_DrukujPodsumowanie
        {
            get { return _YesWare.GetValue<bool>("KPO_DrukujPodsumowanie", true); }
            set { _YesWare.SetValue("KPO_DrukujPodsumowanie", value); }
        }

        [NonPersistent, Delayed] public static bool KPO_DrukujSpecyfikacjeSprzetu
        {
            get { return _YesWare.GetValue<bool>("KPO_DrukujSpecyfikacjeSprzetu", true); }
            set { _YesWare.SetValue("KPO_DrukujSpecyfikacjeSprzetu", value); }
        }

        /// <summary>
        /// The separate-page flag is true along with KPO_DrukujSpecyfikacjeSprzetu, so until
        /// they are switched off the equipment specification gets its own page.
        /// </summary>
        [NonPersistent, Delayed] public static bool KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona
        {
            get { return _YesWare.GetValue<bool>("KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona", true); }
            set { _YesWare.SetValue("KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_DrukujKodKreskowy
        {
            get { return _YesWare.GetValue<bool>("KPO_DrukujKodKreskowy", true); }
            set { _YesWare.SetValue("KPO_DrukujKodKreskowy", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_OddzialJakoMiejscePrzeznaczenia
        {
            get { return _YesWare.GetValue<bool>("KPO_OddzialJakoMiejscePrzeznaczenia", true); }
            set { _YesWare.SetValue("KPO_OddzialJakoMiejscePrzeznaczenia", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_BDO_Import_AutomatycznePWO
        {
            // The AutomatycznePWO flag and its four sub-options below (KazdePrzekazanie,
            // WygenerowaniePotwierdzenia, RzeczywistyTransport, IloscDni) are stored under
            // separate keys. Nothing here ties the sub-options to the main flag, so they keep
            // their values when it is switched off.
            get { return _YesWare.GetValue<bool>("KPO_BDO_Import_AutomatycznePWO", true); }
            set { _YesWare.SetValue("KPO_BDO_Import_AutomatycznePWO", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie
        {
            get { return _YesWare.GetValue<bool>("KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie", true); }
            set { _YesWare.SetValue("KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie", value); }
        }

        [NonPersistent, Delayed] public static bool KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia
        {
            get { return _YesWare.GetValue<bool>("KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia", true); }
            set { _YesWare.SetValue("KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia", value); }
        }

        [NonPersistent, Delayed] public static bool KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport
        {
            get { return _YesWare.GetValue<bool>("KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport", true); }
            set { _YesWare.SetValue("KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport", value); }
        }

        [NonPersistent, Delayed] public static int KPO_BDO_Import_AutomatycznePWO_IloscDni
        {
            // This reads 0 until set. The setter takes any int, so a negative count is stored as
            // given.
            get { return _YesWare.GetValue<int>("KPO_BDO_Import_AutomatycznePWO_IloscDni", 0); }
            set { _YesWare.SetValue("KPO_BDO_Import_AutomatycznePWO_IloscDni", value); }
        }

        [NonPersistent, Delayed] public static bool KPO_BDO_Import_AutomatycznyTowar
        {
            get { return _YesWare.GetValue<bool>("KPO_BDO_Import_AutomatycznyTowar", true); }
            set { _YesWare.SetValue("KPO_BDO_Import_AutomatycznyTowar", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_Drukuj_PozycjeOddzielnie
        {
            // The KPO keys mix the KPO_Drukuj, KPO_Drukuj_ and KPO_Drukowanie_ prefixes. Each key
            // must be written exactly as here, since a key spelt with one of the other prefixes is
            // a different option with its own fallback.
            get { return _YesWare.GetValue<bool>("KPO_Drukuj_PozycjeOddzielnie", true); }
            set { _YesWare.SetValue("KPO_Drukuj_PozycjeOddzielnie", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_DrukujKomentarz
        {
            // This key is separate from FVAT_Korekta_DrukujKomentarz, so setting one leaves the
            // other unchanged.
            get { return _YesWare.GetValue<bool>("KPO_DrukujKomentarz", true); }
            set { _YesWare.SetValue("KPO_DrukujKomentarz", value); }
        }

        [NonPersistent, Delayed]
        public static bool KPO_NieDrukujZer
        {
            get { return _YesWare.GetValue<bool>("KPO_NieDrukujZer", true); }
            set { _YesWare.SetValue("KPO_NieDrukujZer", value); }
        }

        [NonPersistent, Delayed] public static bool KPO_Magazyn_DrukujOpisy
        {
            get { return _YesWare.GetValue<bool>("KPO_Magazyn_DrukujOpisy", true); }
            set { _YesWare.SetValue("KPO_Magazyn_DrukujOpisy", value); }
        }

        /// <summary>
        /// For receipts only the external number is printed, as this is true until set otherwise.
        /// </summary>
        [NonPersistent, Delayed] public static bool KPO_Drukowanie_PrzyjecieTylkoNumerObcy
        {
            get { return _YesWare.GetValue<bool>("KPO_Drukowanie_PrzyjecieTylkoNumerObcy", true); }
            set { _YesWare.SetValue("KPO_Drukowanie_PrzyjecieTylkoNumerObcy", value); }
        }
    }
}
