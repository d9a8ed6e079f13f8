/*
 * Maps each row of the konfiguracja_ustawien table to a DevExpress XPO object: a named setting
 * with its module, description, type code and a value kept either as an integer or as text. Every
 * persistent property writes through SetPropertyValue, so XPO tracks the change and saves it with
 * the session. WartoscBool reads and writes the integer column, so one column serves both numeric
 * and yes/no settings. The static properties and fields form one process-wide set of values shared
 * by every instance and session. Nothing in this class fills or reads them, and they are not part
 * of any row.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Windows.Forms;
namespace Allemex.Dodatki
{
    [Persistent("konfiguracja_ustawien")]
    [OptimisticLocking(true)]
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// Backing field for the primary key; it stays 0 until the generated key is assigned when
        /// the row is first saved.
        /// </summary>
        int fId;
        /// <summary>
        /// Key(true) makes the key generated rather than supplied by the caller, so new objects
        /// should leave Id unset.
        /// </summary>
        [Key(true), Persistent("id")]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue compares the new value with the field and raises the change
            // notification only when they differ, which is what marks the object modified for the
            // next save.
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fNazwaUstawienia;
        /// <summary>
        /// Size(255) caps the column at 255 characters, and NazwaUstawienia is the only property
        /// here that gives a setting its name.
        /// </summary>
        [Persistent("nazwa_ustawienia"), Size(255)]
        public string NazwaUstawienia
        {
            get { return fNazwaUstawienia; }
            set { SetPropertyValue<string>("NazwaUstawienia", ref fNazwaUstawienia, value); }
        }

        string fOpisUstawienia;
        /// <summary>
        /// Size(-1) is the same as SizeAttribute.Unlimited, so the description column, like
        /// WartoscString, is unbounded text.
        /// </summary>
        [Persistent("opis_ustawienia"), Size(-1)]
        public string OpisUstawienia
        {
            get { return fOpisUstawienia; }
            set { SetPropertyValue<string>("OpisUstawienia", ref fOpisUstawienia, value); }
        }

        string fModul;
        [Persistent("modul"), Size(255)]
        public string Modul
        {
            get { return fModul; }
            set { SetPropertyValue<string>("Modul", ref fModul, value); }
        }

        /// <summary>
        /// TypUstawienia is a plain integer with no meaning defined in this class, and the shown
        /// code never checks it against which value column is filled.
        /// </summary>
        int fTypUstawienia;
        [Persistent("typ_ustawienia")]
        public int TypUstawienia
        {
            get { return fTypUstawienia; }
            set { SetPropertyValue<int>("TypUstawienia", ref fTypUstawienia, value); }
        }

        /// <summary>
        /// Integer settings are held here, and so are yes/no settings through WartoscBool, so the
        /// same column can mean either depending on the setting.
        /// </summary>
        int fWartoscInt;
        [Persistent("wartosc_int")]
        public int WartoscInt
        {
            get { return fWartoscInt; }
            set { SetPropertyValue<int>("WartoscInt", ref fWartoscInt, value); }
        }

        string fWartoscString;
        [Persistent("wartosc_string"), Size(SizeAttribute.Unlimited)]
        public string WartoscString
        {
            get { return fWartoscString; }
            set { SetPropertyValue<string>("WartoscString", ref fWartoscString, value); }
        }

        /// <summary>
        /// NonPersistent keeps this out of the table: a yes/no setting is its WartoscInt, 1 for yes.
        /// </summary>
        [NonPersistent,Delayed()]
        public bool WartoscBool
        {
            // Only exactly 1 reads as true, so a stored 2 or -1 reads as false.
            get { return WartoscInt == 1; }
            // The write goes through the WartoscInt setter rather than the field, so the change is
            // tracked and saved with the integer column.
            set { WartoscInt = value ? 1 : 0; }
        }

        [NonPersistent]
        public static int Wyglad_OknaDokumentow_Listy_WielkoscCzcionki { get; set; }
        [NonPersistent, Delayed()]
        public static string PrzetwarzanieZdjec_Token { get; set; }
        [NonPersistent, Delayed()]
        public static string PrzetwarzanieZdjec_Firma { get; set; }
        [NonPersistent, Delayed()]
        public static string PrzetwarzanieZdjec_FolderOdebranych { get; set; }
        [NonPersistent, Delayed()]
        public static string ALLEGRO_OdbiorOsobisty_Miasto { get; set; }
        [NonPersistent, Delayed()]
        public static string ALLEGRO_OdbiorOsobisty_KodPocztowy { get; set; }
        /// <summary>
        /// Unlike the properties around it, Synchronizacja_Magazyn_BezKontrahentow and the next
        /// line are public static fields with no attributes, so any code can assign them directly.
        /// </summary>
        public static string Synchronizacja_Magazyn_BezKontrahentow;
        public static string Synchronizacja_Magazyn_BezPMM;
        [NonPersistent, Delayed()]
        public static string FTP_Login { get; set; }
        [NonPersistent, Delayed()]
        public static string FTP_Haslo { get; set; }
        [NonPersistent, Delayed()]
        public static string FTP_Serwer { get; set; }
        [NonPersistent, Delayed()]
        public static int FTP_TrybPasywny { get; set; } //0 - aktywny 1 - pasywny
        [NonPersistent, Delayed()]
        public static string HTTP_Serwer { get; set; }
        [NonPersistent, Delayed()]
        public static bool KwitWagowy_DrukujSkanPieczatki { get; set; }
        [NonPersistent, Delayed()]
        public static bool SledzZmiany { get; set; }
        [NonPersistent, Delayed()]
        public static bool KwitWagowy_DodatkowePodpisy { get; set; }
        [NonPersistent, Delayed()]
        public static bool KwitWagowy_DrukujKomentarz { get; set; }
        [NonPersistent, Delayed()]
        public static int KwitWagowy_TypDokumentu { get; set; }
        [NonPersistent, Delayed()]
        public static int KwitWagowy_KodQR_IloscPozycji { get; set; }
        [NonPersistent, Delayed()]
        public static int KwitWagowy_DokladnoscZanieczyszczen { get; set; }
        [NonPersistent, Delayed()]
        public static int KwitWagowy_Drukowanie_LiczbaKopii { get; set; }
        [NonPersistent, Delayed()]
        public static string KatalogNaZdjecia { get; set; }
        [NonPersistent, Delayed()]
        public static string DrukarkaEtykietowa { get; set; }
        [NonPersistent, Delayed()]
        public static string NumerKontaBankowego { get; set; }
        [NonPersistent, Delayed()]
        public static bool DWOdpady_NieBlokujCen { get; set; }
        [NonPersistent, Delayed()]
        public static bool DWOdpady_BezKasy { get; set; }
        [NonPersistent, Delayed()]
        public static bool DWOdpady_AutomatyczneKEO { get; set; }
        [NonPersistent, Delayed()]
        public static int DomyslnaKategoria { get; set; }
        [NonPersistent, Delayed()]
        public static int DomyslneWojewodztwo { get; set; }
        [NonPersistent, Delayed()]
        public static int DomyslnySzablon { get; set; }
        [NonPersistent, Delayed()]
        public static bool DokumentDostawy_Uproszczony { get; set; }
        [NonPersistent, Delayed()]
        public static bool DokumentDostawy_GospodarstwoDomowe { get; set; }
        [NonPersistent, Delayed()]
        public static int DokumentDostawy_LiczbaKopii { get; set; }
        /// <summary>
        /// KasaFiskalna_SzybkoscTransmisji has no attributes, while the other serial settings below
        /// it do; as a static member it stays outside the table either way.
        /// </summary>
        public static int KasaFiskalna_SzybkoscTransmisji { get; set; }
        [NonPersistent, Delayed()]
        public static int KasaFiskalna_BityDanych { get; set; }
        [NonPersistent, Delayed()]
        public static int KasaFiskalna_BityStopu { get; set; }
        [NonPersistent, Delayed()]
        public static int KasaFiskalna_Parzystosc { get; set; }
        [NonPersistent, Delayed()]
        public static string KasaFiskalna_PortCOM { get; set; }
        [NonPersistent, Delayed()]
        public static string KasaFiskalna_Skrot { get; set; }
        [NonPersistent, Delayed()]
        public static int KasaFiskalna_TypTerminala { get; set; }
        [NonPersistent, Delayed()]
        public static string SPALARNIA_AdresUslugi { get; set; }
        [NonPersistent, Delayed()]
        public static string SPALARNIA_Login { get; set; }
        [NonPersistent, Delayed()]
        public static string SPALARNIA_Haslo { get; set; }
        [NonPersistent, Delayed()]
        public static int WAGA_SzybkoscTransmisji { get; set; }
        [NonPersistent, Delayed()]
        public static int WAGA_BityDanych { get; set; }
        [NonPersistent, Delayed()]
        public static int WAGA_BityStopu { get; set; }
        [NonPersistent, Delayed()]
        public static int WAGA_Parzystosc { get; set; }
        [NonPersistent, Delayed()]
        public static string WAGA_PortCOM { get; set; }
        [NonPersistent, Delayed()]
        public static int WAGA_TypTerminala { get; set; }
        [NonPersistent, Delayed()]
        public static bool WAGA_Sledzenie { get; set; }
        [NonPersistent, Delayed()]
        public static bool StanMagazynu_Drukuj_BiezacaData { get; set; }
        [NonPersistent, Delayed()]
        public static bool Wydruki_BiezacaData { get; set; }
        [NonPersistent, Delayed()]
        public static bool WylaczGodziny { get; set; }
        [NonPersistent, Delayed()]
        public static bool PWO_BezMagazynu { get; set; }
        [NonPersistent, Delayed()]
        public static bool HistoriaUruchamiania { get; set; }
        [NonPersistent, Delayed()]
        public static bool Kontrahenci_PobierajZPieczatki { get; set; }
        [NonPersistent, Delayed()]
        public static bool Kontrahenci_MiastoDuzeLitery { get; set; }
        [NonPersistent, Delayed()]
        public static bool Kontrahenci_GenerujPodpowiedzi { get; set; }
        [NonPersistent, Delayed()]
        public static bool Kontrahenci_WymagajKodu { get; set; }
        /// <summary>
        /// Without a session argument XPO ties the object to its default session, so it is saved
        /// only through that session.
        /// </summary>
        public KonfiguracjaUstawien() : base() { }
        /// <summary>
        /// Objects created in code or loaded from the table through this session use this
        /// constructor, and changes are saved only when that session commits.
        /// </summary>
        public KonfiguracjaUstawien(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not loaded ones, so default
        /// values for new settings would belong here; it currently only calls the base method.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
