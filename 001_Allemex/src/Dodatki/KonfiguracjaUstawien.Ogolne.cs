/*
 * Holds a set of process-wide setting values as static auto-properties on a partial XPO class,
 * each marked NonPersistent so that XPO maps no column for it. Because they are static, one value
 * is shared by every instance of the class and by all code in the process. Nothing here loads,
 * saves or validates them, so whatever code assigns them decides their contents. Until assigned,
 * every bool starts true, every string null and every int 0.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki {
    public partial class KonfiguracjaUstawien : XPLiteObject {

        /// <summary>
        /// Static values are not instance state: assigning one changes what every reader sees at
        /// once, and no locking surrounds the get or set.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Kontrahenci_NieWeryfikujKodu { get; set; } = true;

        [NonPersistent, Delayed]
        public static bool Kontrahenci_WeryfikujKod { get; set; } = true;

        [NonPersistent, Delayed]
        public static bool AutomatycznaAktualizacja { get; set; } = true;

        /// <summary>
        /// There is no default folder, so a read before any assignment yields null rather than a
        /// path or an empty string.
        /// </summary>
        [NonPersistent, Delayed]
        public static string BibliotekaPlikow_Folder { get; set; } = null;

        [NonPersistent, Delayed]
        public static string FolderTymczasowy { get; set; } = null;

        [NonPersistent, Delayed]
        public static bool EMAIL_SMTP_SSL { get; set; } = true;

        /// <summary>
        /// This is a plain string, separate from the single-address property further down; the code
        /// here gives it no format and does not split or check it.
        /// </summary>
        [NonPersistent, Delayed]
        public static string EMAIL_SMTP_Odbiorcy { get; set; } = null;

        [NonPersistent, Delayed]
        public static string EMAIL_SMTP_AdresSerwera { get; set; } = null;

        /// <summary>
        /// It starts at 0, which is outside the valid TCP port range of 1 to 65535, so it only
        /// holds a usable port after it is assigned.
        /// </summary>
        [NonPersistent, Delayed]
        public static int EMAIL_SMTP_PortSerwera { get; set; } = 0;

        [NonPersistent, Delayed]
        public static string EMAIL_SMTP_NazwaUzytkownika { get; set; } = null;

        /// <summary>
        /// Like the other SMTP values, it stays null until assigned and is then kept in a static
        /// for as long as the process runs.
        /// </summary>
        [NonPersistent, Delayed]
        public static string EMAIL_SMTP_Haslo { get; set; } = null;

        [NonPersistent, Delayed]
        public static string EMAIL_AdresNadawcy { get; set; } = null;

        [NonPersistent, Delayed]
        public static string EMAIL_AdresOdbiorcy { get; set; } = null;

        /// <summary>
        /// This carries NonPersistent without Delayed, as do the first two properties in the next
        /// region; it still starts at a fixed default of true.
        /// </summary>
        [NonPersistent]
        public static bool EMAIL_PotwierdzeniePrzeczytania { get; set; } = true;

        #region Zgłoszenia usterek

        [NonPersistent, Delayed]
        public static string Zgloszenia_Telefon { get; set; } = null;

        [NonPersistent, Delayed]
        public static string Zgloszenia_AdresEmail { get; set; } = null;

        #endregion

        #region Magazyn

        [NonPersistent]
        public static bool PPO2_SkutekMagazynowy { get; set; } = true;

        [NonPersistent]
        public static string Logistyka_GrupaTowaru { get; set; } = null;

        /// <summary>
        /// The value is held as a string rather than a number, so any code that needs a numeric
        /// value must parse it and handle null itself.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Logistyka_CenaPaliwa { get; set; } = null;

        #endregion

        #region Dostawa systemów

        [NonPersistent, Delayed]
        public static string dsERP_AdresUslugi { get; set; } = null;
        [NonPersistent, Delayed]
        public static string dsERP_BazaCentralna { get; set; } = null;
        [NonPersistent, Delayed]
        public static string dsM_AdresUslugi { get; set; } = null;
        /// <summary>
        /// This is an int that defaults to 0, which is indistinguishable from an explicitly
        /// assigned zero.
        /// </summary>
        [NonPersistent, Delayed]
        public static int dsERP_NumerDostawy { get; set; } = 0;
        [NonPersistent, Delayed]
        public static bool dsERP_PobierajCennik { get; set; } = true;
        /// <summary>
        /// No unit or range is enforced here; 0 is only the initial value.
        /// </summary>
        [NonPersistent, Delayed]
        public static int dsERP_PobierajCennik_Czas { get; set; } = 0;

        #endregion

        #region Stacja demontażu

        [NonPersistent, Delayed]
        public static string Stacja_FolderDowodow { get; set; } = null;

        [NonPersistent, Delayed]
        public static string Stacja_DekodowanieDowodow { get; set; } = null;

        [NonPersistent, Delayed]
        public static bool Stacja_PrzyjeciePojazdu_WielkieLitery { get; set; } = true;

        [NonPersistent, Delayed]
        public static int Stacja_MagazynCzesci_KodKreskowy { get; set; } = 0;

        [NonPersistent, Delayed]
        public static bool Stacja_SprawdzajSynchronizacje { get; set; } = true;

        /// <summary>
        /// The value is stored as a string, not a date type, so its format is whatever the
        /// assigning code writes, and it is null before that.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Stacja_OstatniaSynchronizacja { get; set; } = null;

        [NonPersistent, Delayed]
        public static string Stacja_NumerStacji { get; set; } = null;

        [NonPersistent, Delayed]
        public static string Stacja_Ustawienia_WystawiajacyZaswiadczenia { get; set; } = null;

        [NonPersistent, Delayed]
        public static string Stacja_DemontazPojazdow_DomyslnaKategoria { get; set; } = null;

        [NonPersistent, Delayed]
        public static bool Stacja_ListaZaswiadczen_BiezacyRok { get; set; } = true;

        [NonPersistent, Delayed]
        public static bool Stacja_Zaswiadczenie_NiePrzepisujMasy { get; set; } = true;

        [NonPersistent, Delayed]
        public static bool PrzyjeciePojazdu_DrukujRocznik { get; set; } = true;

        /// <summary>
        /// The default is 0, and the code here does not check whether 0 is meaningful for this
        /// setting.
        /// </summary>
        [NonPersistent, Delayed]
        public static int Stacja_Zaswiadczenie_Upowazniony { get; set; } = 0;

        [NonPersistent, Delayed]
        public static string Stacja_Wniosek_DomyslnaTresc { get; set; } = null;

        /// <summary>
        /// Oznaczenie, by raport ewidencji odpadów nie drukował kodów odpadów.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Magazyn_IgnorujKodyOdpadow { get; set; } = true;
        /// <summary>
        /// Like the flags around it, this starts true, so the behaviour it switches is on by
        /// default until something sets it to false.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool EwidencjaOdpadow_Pomin_PozycjeKEO { get; set; } = true;
        [NonPersistent, Delayed]
        public static bool EwidencjaOdpadow_WeryfikujDecyzje { get; set; } = true;
        [NonPersistent, Delayed]
        public static bool EwidencjaOdpadow_WeryfikujDecyzje_Przejmujacego { get; set; } = true;
        [NonPersistent, Delayed]
        public static int RWSprzet_RodzajWydruku { get; set; } = 0;
        /// <summary>
        /// These integer settings all start at 0 and are not range-checked here.
        /// </summary>
        [NonPersistent, Delayed]
        public static int PPS_3_MagazynOdpadow { get; set; } = 0;
        [NonPersistent, Delayed]
        public static int PPS_2_DomyslnyOddzial { get; set; } = 0;
        [NonPersistent, Delayed]
        public static int PPS_3_MagazynSprzetu { get; set; } = 0;
        [NonPersistent, Delayed]
        public static bool PPS_3_UzywajKEO { get; set; } = true;

        #endregion

        #region Towary

        [NonPersistent, Delayed]
        public static string Towary_WydrukCennika_Komentarz { get; set; } = null;

        /// <summary>
        /// This starts true, the same as the flag below it.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Towary_ZapamietujNazwyKolumn { get; set; } = true;
        /// <summary>
        /// Blokuje możliwość tworzenia takich samych towarów.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Towary_BlokujDuplikaty { get; set; } = true;

        #endregion

        #region Inne

        /// <summary>
        /// The value is kept as a string rather than a Guid, so nothing here checks that it is well
        /// formed, and it is null until assigned.
        /// </summary>
        [NonPersistent, Delayed]
        public static string UUID_Oddzialu { get; set; } = null;

        #endregion


        #region Fiskalizacja

        /// <summary>
        /// All three receipt flags default to true.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool ParagonFiskalny_DrukujKomentarz { get; set; } = true;

        [NonPersistent, Delayed]
        public static bool ParagonFiskalny_BezKasy { get; set; } = true;


        [NonPersistent, Delayed]
        public static bool ParagonFiskalny_BlokujPonowyWydruk { get; set; } = true;

        #endregion

        #region Akcept
        /// <summary>
        /// The value is null until set, so code reading it must decide how to treat the absence of
        /// a value.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Akcept_KodDostepu { get; set; } = null;

        [NonPersistent, Delayed]
        public static bool Akcept_PotwierdzenieUsuniecia { get; set; } = true;
        #endregion

        #region KP KW
        /// <summary>
        /// Every bool in this region starts true until assigned.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Uprawnienia_ZablokujModyfikacjeInterfejsu { get; set; } = true;

        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_GotowkeOtrzymalem { get; set; } = true;

        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_Podsumanie_Mg { get; set; } = true;

        [NonPersistent, Delayed]
        public static bool Interfejs_ZapamietujDostosowanieOkien { get; set; } = true;

        [NonPersistent, Delayed]
        public static bool FPOM_BlokujNetto { get; set; } = true;

        [NonPersistent, Delayed]
        public static bool FPOM_ZbiorczeKW { get; set; } = true;

        [NonPersistent, Delayed]
        public static bool UKS_ZSEiE_ZbiorczeKW { get; set; } = true;

        /// <summary>
        /// This is an int with no range check here, defaulting to 0.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FPOM_Drukuj_WydrukTekstowy_KodowanieZnakow { get; set; } = 0;

        #endregion

    }
}
