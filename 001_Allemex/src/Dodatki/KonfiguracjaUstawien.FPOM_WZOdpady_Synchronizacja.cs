using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Dodatki
{
    public partial class KonfiguracjaUstawien: XPLiteObject
    {
        /// <summary>
        /// Every setting here is static, so one value is shared by the whole process rather than
        /// stored per row, and NonPersistent keeps XPO from mapping it to a column. Until something
        /// assigns them, bools read false, ints 0 and strings null.
        /// </summary>
        [Delayed, NonPersistent]
        /// <summary>
        /// Poka¿ szczegó³owe dane kotrahenta w wydruku
        /// </summary>
        public static bool FPOM_PCC3_PelneDaneKontrahenta { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Poka¿ pozycje dokumentu w wydruku
        /// </summary>
        public static bool FPOM_PCC3_PozycjeDokumentu { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Czy drukowaæ odliczane 2 razy
        /// </summary>
        public static bool FPOM_Odliczaj2 { get; set; }

        /// <summary>
        /// The summary talks about hiding the name, while the property name says print it. Go by
        /// how callers use the value, not by either wording.
        /// </summary>
        [Delayed, NonPersistent]
        /// <summary>
        /// Czy przy drukowaniu automatycznym ukryæ nazwisko zg³aszaj¹cego
        /// </summary>
        public static bool FPOM_Drukuj_NazwiskoKontrahenta { get; set; }

        /// <summary>
        /// Null until assigned, so callers building the print title must handle null as well as
        /// empty.
        /// </summary>
        [Delayed, NonPersistent]
        /// <summary>
        /// Tytu³ dokumentu do wydruku
        /// </summary>
        public static string FPOM_TytulDokumentu { get; set; }

        /// <summary>
        /// Holds a template name rather than an on/off flag. Null or empty means no default
        /// template has been chosen.
        /// </summary>
        [Delayed, NonPersistent]
        /// <summary>
        /// Drukowanie automatyczne
        /// </summary>
        public static string FPOM_Drukowanie_DomyslnySzablon { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Czy po powrocie z listy do okna umoliwiæ od razu edytowaæ, czy blokowaæ
        /// </summary>
        public static bool FPOM_BlokujAutomatycznie { get; set; }

        /// <summary>
        /// Applies only to measurement documents. Weighing tickets have their own flag below, so
        /// changing one does not affect the other.
        /// </summary>
        [Delayed, NonPersistent]
        /// <summary>
        /// Nie pamiêta pozycji okien dokumentu
        /// </summary>
        public static bool FPOM_WieleOkienDokumentow { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Nie pamiêta pozycji okien dokumentu
        /// </summary>
        public static bool KwitWagowy_WieleOkienDokumentow { get; set; }

        /// <summary>
        /// Only read when documents are added in bulk. Turning it on recalculates with current
        /// prices instead of the ones already stored.
        /// </summary>
        [Delayed, NonPersistent]
        /// <summary>
        /// Przy zbiorczym dodawaniu dokumentów - przeliczaæ ponownie (nowe ceny)
        /// </summary>
        public static bool FPOM_PCC3_Zbiorcze_PrzeliczajPonownie { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Drukuj zanieczyszczenia na oddzielnej pozycji
        /// </summary>
        public static bool FPOM_DrukujZanieczyszczenia { get; set; }

        /// <summary>
        /// With the default false, a zero price is queried rather than accepted silently.
        /// </summary>
        [Delayed, NonPersistent]
        /// <summary>
        /// Zezwalaj na cenê zerow¹ (nie pytaj)
        /// </summary>
        public static bool FPOM_ZezwajZerowe { get; set; }

        /// <summary>
        /// Precyzja ceny odpadów
        /// </summary>
        [Delayed, NonPersistent]
        public static int WZOdpady_PrecyzjaCeny { get; set; }

        /// <summary>
        /// Domyœlny transportuj¹cy
        /// 0 - odbieraj¹cy
        /// 1 - wystawiaj¹cy
        /// 2 - dokument zbywaj¹cy - odbieraj¹cy
        /// 3 - dokument zbywaj¹cy - wystawiaj¹cy
        /// </summary>
        [Delayed, NonPersistent]
        public static int WZOdpady_DomyslnyTransportujacy { get; set; }

        /// <summary>
        /// Chooses which prices feed the warehouse cost. It works alongside the two cost-related
        /// print flags below, which decide only what is printed.
        /// </summary>
        [Delayed, NonPersistent]
        /// <summary>
        /// Czy wyliczaæ koszt magaynowy z cen ewidencyjnych
        /// </summary>
        public static bool WZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne { get; set; }

        /// <summary>
        /// This sits next to WZOdpady_DomyslnyTransportujacy, whose codes 0 and 2 also mean the
        /// receiving side. Keep the two consistent when changing either.
        /// </summary>
        [Delayed, NonPersistent]
        public static bool WZOdpady_TransportujeOdbierajacy { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Czy odejmowaæ od masy zanieczyszczenia
        /// </summary>
        public static bool WZOdpady_Faktury_OdejmujZanieczyszczenia { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Czy nie drukowaæ magazynu, w ogóle
        /// </summary>
        public static bool WZOdpady_NieDrukujMagazynu { get; set; }

        /// <summary>
        /// As the summary says, invoices ignore this flag, so it affects only the waste document
        /// printout.
        /// </summary>
        [Delayed, NonPersistent]
        /// <summary>
        /// Czy nie drukowaæ kodu odpadu
        /// faktury to pomijaj¹
        /// </summary>
        public static bool WZOdpady_NieDrukujKodOdpadu { get; set; }

        [Delayed, NonPersistent]
        public static bool WZOdpady_BezMagazynu { get; set; }

        /// <summary>
        /// Read together with WZOdpady_BezMagazynu. This one governs blocking, the other the
        /// warehouse-less mode itself.
        /// </summary>
        [Delayed, NonPersistent]
        public static bool WZOdpady_Blokuj_BezMagazynu { get; set; }

        /// <summary>
        /// Counts copies beyond the first. For example, 0 prints one copy and 2 prints three.
        /// </summary>
        [Delayed, NonPersistent]
        /// <summary>
        /// Dodatkowe kopie wydrukowane przy wydruku dokumentu
        /// </summary>
        public static int WZOdpady_Drukowanie_DodatkoweKopie { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Drukowaæ komentarz do dokumentu
        /// </summary>
        public static bool WZOdpady_DrukujKomentarz { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Czy drukowaæ opis pozycji zamiast nazwy z cennika
        /// </summary>
        public static bool WZOdpady_DrukujOpisPozycji { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Czy drukowaæ kod towaru zamiast wykrzynika towaru
        /// </summary>
        public static bool WZOdpady_DrukujKodTowaru { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Czy na fakturach przepisywaæ opisy nazw pozycji
        /// </summary>
        public static bool WZOdpady_Faktury_PrzepiszOpisy { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Drukuj cenê œredni¹ na magazynie wydania
        /// </summary>
        public static bool WZOdpady_DrukujCeneSrednia { get; set; }

        /// <summary>
        /// A variant of WZOdpady_DrukujCeneSrednia that prints the warehouse-cost average instead
        /// of the issue-warehouse price.
        /// </summary>
        [Delayed, NonPersistent]
        /// <summary>
        /// Drukuj cenê œredni¹ na magazynie wydania - Koszt Magazynowy
        /// </summary>
        public static bool WZOdpady_DrukujCeneSrednia_KosztuMagazynowego { get; set; }

        /// <summary>
        /// Typ wydruku wzdoru odpadowego
        /// 0 - formularz
        /// 1 - karta
        /// </summary>
        [Delayed, NonPersistent]
        public static int WZOdpady_TypWydruku { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Drukuj dane kierowcy
        /// </summary>
        public static bool WZOdpady_DrukujDaneKierowcy { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Drukuj logo w wydruku
        /// </summary>
        public static bool WZOdpady_DrukujLogo { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Drukuj informacje o zysku
        /// </summary>
        public static bool WZOdpady_DrukujZysk { get; set; }

        [Delayed, NonPersistent]
        /// <summary>
        /// Drukuj masê pu³api i masê ca³kowit¹
        /// </summary>
        public static bool WZOdpady_PelneMasy { get; set; }

        [Delayed, NonPersistent]
        public static bool WZOdpady_UnikatoweNazwy { get; set; }

        [Delayed, NonPersistent]
        public static bool Synchronizacja_WZPolecenia { get; set; }

        [Delayed, NonPersistent]
        public static bool Synchronizacja_PowiadamiajUsluge { get; set; }

        [Delayed, NonPersistent]
        public static bool Synchronizacja_PowiadamiajMailem { get; set; }

        /// <summary>
        /// The VPN connection and the OpenVPN name are kept in separate settings. Which one is used
        /// depends on the connection flags further down.
        /// </summary>
        [Delayed, NonPersistent]
        public static string Synchronizacja_NazwaVPN { get; set; }

        [Delayed, NonPersistent]
        public static string Synchronizacja_NazwaBazyDanych { get; set; }

        [Delayed, NonPersistent]
        public static string Synchronizacja_NazwaLogu { get; set; }

        [Delayed, NonPersistent]
        public static string Synchronizacja_NazwaOpenVPN { get; set; }

        [Delayed, NonPersistent]
        public static string Synchronizacja_Ping_Adres { get; set; }

        /// <summary>
        /// Number of ping attempts. With the default 0, no attempt is counted unless a value is
        /// assigned.
        /// </summary>
        [Delayed, NonPersistent]
        public static int Synchronizacja_Ping_IloscProb { get; set; }

        /// <summary>
        /// Timeout values are plain ints with no unit in the type. Keep the unit the same for all
        /// of them.
        /// </summary>
        [Delayed, NonPersistent]
        public static int Synchronizacja_Ping_CzasOczekiwania { get; set; }

        [Delayed, NonPersistent]
        public static int Synchronizacja_OpenVPN_CzasOczekiwania { get; set; }

        /// <summary>
        /// Only meaningful when Synchronizacja_RestartOpenVPN is true.
        /// </summary>
        [Delayed, NonPersistent]
        public static int Synchronizacja_RestartOpenVPN_CzasOczekiwania { get; set; }

        [Delayed, NonPersistent]
        public static bool Synchronizacja_RestartOpenVPN { get; set; }

        [Delayed, NonPersistent]
        public static bool Synchronizacja_NawiazPolaczenieVPN { get; set; }

        /// <summary>
        /// Together with Synchronizacja_TylkoCennik, this narrows a sync run to a single kind of
        /// data. If both are set, the callers decide which one wins.
        /// </summary>
        [Delayed, NonPersistent]
        public static bool Synchronizacja_TylkoKopiaZapasowa { get; set; }

        [Delayed, NonPersistent]
        public static bool Synchronizacja_TylkoCennik { get; set; }

        /// <summary>
        /// Web service address. Synchronizacja_WZTransportWS and its purchase-price variant depend
        /// on it being set.
        /// </summary>
        [Delayed, NonPersistent]
        public static string Synchronizacja_AdresWS { get; set; }

        [Delayed, NonPersistent]
        public static bool Synchronizacja_WZTransportWS { get; set; }

        /// <summary>
        /// Extends the web-service transfer with purchase prices, so it has an effect only when
        /// Synchronizacja_WZTransportWS is on.
        /// </summary>
        [Delayed, NonPersistent]
        public static bool Synchronizacja_WZTransportWS_CenyZakupu { get; set; }

        [Delayed, NonPersistent]
        public static bool Synchronizacja_PMM { get; set; }

        [Delayed, NonPersistent]
        public static bool Synchronizacja_PZ { get; set; }

        [Delayed, NonPersistent]
        public static bool Synchronizacja_WZ { get; set; }

        /// <summary>
        /// Backups are uploaded together with Synchronizacja_HasloKopii and the FTP settings below.
        /// All of them have to be filled in for the upload to go through.
        /// </summary>
        [Delayed, NonPersistent]
        public static bool Synchronizacja_WysylajKopieBazy { get; set; }

        [Delayed, NonPersistent]
        public static bool Synchronizacja_WysylajPliki { get; set; }

        [Delayed, NonPersistent]
        public static string Synchronizacja_FTP_NazwaUzytkownika { get; set; }
        /// <summary>
        /// Held as a plain string in static memory for the life of the process.
        /// </summary>
        [Delayed, NonPersistent]
        public static string Synchronizacja_FTP_HasloUzytkownika { get; set; }
        [Delayed, NonPersistent]
        public static string Synchronizacja_FTP_AdresSerwera { get; set; }
        [Delayed, NonPersistent]
        public static string Synchronizacja_FTP_Folder { get; set; }

        /// <summary>
        /// Local working folder for files before transfer. Null until assigned.
        /// </summary>
        [Delayed, NonPersistent]
        public static string Synchronizacja_FolderTymczasowy { get; set; }

        /// <summary>
        /// The backup password lives in the same static, in-memory form as the FTP password.
        /// </summary>
        [Delayed, NonPersistent]
        public static string Synchronizacja_HasloKopii { get; set; }
    }
}
