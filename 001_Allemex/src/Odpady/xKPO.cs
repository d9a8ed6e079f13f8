using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using System.Windows.Forms;
using System.Drawing;
using Allemex.Ustawienia;
using Allemex.Dodatki;
using System.Linq.Expressions;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using Allemex.Kontrahenci.Model;
using Allemex.Odpady;
using Allemex.Dodatki.BDO;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki.ViewModel;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

namespace Allemex.Odpady
{
    #region Karta przyjęcia, przekazania, utworzenia

    /// <summary>
    /// Maps to the "dokumenty_kpo" table. With optimistic locking, XPO rejects a save when another
    /// session changed the same row after this object was loaded.
    /// </summary>
    [Persistent("dokumenty_kpo"), OptimisticLocking(true)]
	public class xKPO : XPLiteObject
	{
        private string fKontrahent_MiejsceDzialalnosci;
        private string fFirma_MiejsceDzialalnosci;
        private int fPlatnik;
        private int fId;
        private string fUUID;
        private xPWO fPWO;
        private bool fSwiadczenieUslug;
        private string fSwiadczenieUslug_Gmina_Id;
        private string fSwiadczenieUslug_Gmina_Nazwa;
        private string fSwiadczenieUslug_Wojewodztwo_Nazwa;
        private string fSwiadczenieUslug_Info;
        private bool fArchiwalna;
        private bool fPrzetworzona;
        private string fBDO_Komentarz_Ewidencja;
        private string fBDO_UUID;
        private Dodatki.BDO.ViewModel.Kontekst_ViewModel fBDO_Kontekst;
        private bool fBezEwidencji;
        private string fBDO_Komentarz_Korekta;
        private Dodatki.BDO.ViewModel.StatusKPO fBDO_Status;
        private bool fBDO_WygenerowanePotwierdzenie;
        private int fBDO_KodOdpadu;
        private System.DateTime fBDO_DataTransportu;
        private System.DateTime fBDO_PlanowanyTransport;
        private System.DateTime fBDO_DataPotwierdzenia;
        private System.DateTime fBDO_DataPotwierdzeniaTransportu;
        private decimal fBDO_MasaSkorygowana;
        private System.DateTime fBDO_DataKorekty;
        private string fBDO_OsobaKorygujaca;
        private string fBDO_OsobaZatwierdzajaca;
        private string fBDO_OsobaOdrzucajaca;
        private string fBDO_OsobaPotwierdzajacaPrzejecie;
        private string fBDO_OsobaGenerujacaPotwierdzenie;
        private System.DateTime fBDO_DataModyfikacji;
        private System.DateTime fDataAktualizacji;
        private System.DateTime fBDO_DataPrzejecia;
        private bool fBDO_Skorygowana;
        private decimal fBDO_Masa_PrzedKorekta;
        private decimal fBDO_Masa_PoKorekcie;
        private bool fPrzyjecieOdZwolnionego;
        private bool fWystawZaKontrahenta;
        private bool fBDO_Ewidencja_PozycjeDokumentu;
        private bool fZaakceptowany;
        private bool fZgodnaZDecyzja;
        private InstalacjaDocelowa fInstalacja;
        private bool fProwizja;
        private string fNumer;
        private string fDokumentMagazynowy_Numer;
        private string fNumerZlecenia;
        private int fRokEwidencji;
        private string fRokKalendarzowy;
        private System.DateTime fDataUtworzenia;
        private System.DateTime fDataWystawienia;
        private bool fSpalarnia_Online_Wyslana;
        private System.DateTime fSpalarnia_Online_DataWyslania;
        private System.DateTime fDataWydruku;
        private Allemex.Kontrahenci.xKontrahent fTransportujacy;
        private Allemex.Kontrahenci.xKontrahent fPrzejmujacy;
        private Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci fPrzejmujacy_Oddzial;
        private Allemex.Kontrahenci.xKontrahent fPrzekazujacy;
        private Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci fPrzekazujacy_Miejsce;
        private bool fMagazyn_Rozliczono;
        private string fMiejscePrzeznaczenia;
        private string fKodOdpadu;
        private string fRodzajOdpadu;
        private bool fKodOdpadu_Ex;
        private string fKodOdpadu_Ex_Opis;
        private decimal fMasaOdpadow;
        private bool fOdpadyNiebezpieczne;
        private string fKwitWagowy_Numer;
        private KEZSEiE fKEZSEiE;
        private xKEO fKEO;
        private Model.KEOK fKEOK;
        private string fBDO_KEO_Pozycja;
        private string fBDO_KEZSEiE_Pozycja;
        private string fBDO_KEOK_Pozycja;
        private bool fBDO_Ewidencja_Przyjeto;
        private int fWZSEE;
        private int fKEOS;
        private Allemex.DemontazPojazdow.KEOP fKEOP;
        private string fKomentarz;
        private int fZrodloPochodzenia;
        private TypPrzekazania fTypPrzekazania;
        private string fWarunek;
        private Magazyn fMagazyn;
        private decimal fWartoscNetto;
        private decimal fKosztMagazynowy;
        private DefinicjaOddzialu fOddzial;
        private string fNumerFVAT;
        private bool fFaktura;
        private bool fZaksiegowano;
        private string fNazwaMetody;
        private decimal fMasaSprzetu;
        private int fTyp;
        private string fNumerObcy;
        private xKPO_SeriaDokumentow fSeria;
        private int fFlaga;
        private bool fOdpadyKomunalne;
        private bool fOdpadyKomunalne_Zebrane;
        private bool fBezMagazynu;
        private string fNotatka;
        private int fTypDokumentuZrodlowego;
        private int fIdDokumentuZrodlowego;
        private string fWystawil;
        private string fZmodyfikowal;
        private Budowa fBudowa;
        private bool fWniosek_Odzysk;
        private bool fTransakcjaZagraniczna;
        private Dodatki.BDO.ViewModel.RodzajTransportu_ViewModel fTransakcjaZagraniczna_RodzajTransportu;
        private bool fWytworzone;
        private bool fWytworzone_Instalacja;
        private bool fNiePrzenos_Do_ZakladuPrzetwarzania;
        private string fNumerRejestracyjny;
        private Allemex.Ustawienia.xPieczatka fFirma;
        private bool fWyslano;
        private System.DateTime fDataWyslania;
        private bool fZwrocono;
        private System.DateTime fDataZwrotu;
        private decimal fMasa_Wazenia;
        private decimal fWazenia_MasaZanieczyszczen;
        /// <summary>
        /// Self-reference shared with KartyWytworcow through the "xKPO-xKPO" association. Both ends
        /// must keep that same name, or XPO will not pair them.
        /// </summary>
        private xKPO fNadrzedna;
        private bool fZbiorcza;
        private int fStatus;
        private RodzajPlatnosci fRodzajPlatnosci;

        #region Flagi dla drukowania wydruków

        /// <summary>
        /// NonPersistent members get no column. They are filled or computed in memory for printing
        /// and grid display only.
        /// </summary>
        [NonPersistent]
        public bool TransportujeOdbiorca { get => true; set { } }
        [Delayed, NonPersistent]
        public bool BezTransportujacego { get => true; set { } }
        [Delayed, NonPersistent]
        public bool KPO_Drukowanie_PrzyjecieTylkoNumerObcy { get => true; set { } }
        [Delayed, NonPersistent]
        public bool NieDrukujZer { get =>true; set { } }
        [NonPersistent]
        public bool KPO_DrukujOperatora { get => true; set { } }
        [DisplayName("Numer dokumentu"), NonPersistent, Delayed]
        public string NumerDokumentu { get => null; }
        [Delayed, NonPersistent]
        public string Wydruk_Komentarz { get => null; set { } }
        #endregion

        #region Podmioty
        [NonPersistent, Delayed]
        public string Przekazujacy_Nazwa { get => null; }
        [Delayed, NonPersistent]
        public string Przekazujacy_Adres { get => null; }
        [NonPersistent, Delayed]
        public string Przekazujacy_Dane { get {return null;           
            }
        }
        [Delayed, NonPersistent]
        public string Przekazujacy_REGON { get {return null;}
        }
        [NonPersistent, Delayed]
        public string Przekazujacy_NIP { get { return null;}
        }
        [NonPersistent, Delayed]
        public string Przekazujacy_BDO { get { return null;}
        }
        [Delayed, NonPersistent]
        public string Przekazujacy_Podpis { get { return null;}
        }
        /// <summary>
        /// Size(1024) caps the column length. Longer text has to be trimmed before saving, or the
        /// database may reject it.
        /// </summary>
        [Size(1024)]
        public string Kontrahent_MiejsceDzialalnosci { get => null; set { } }
        [Size(1024), Delayed]
        public string KontrahentPrzejmujacy_MiejsceDzialalnosci { get => null; set { } }
        [Size(1024)]
        public string Firma_MiejsceDzialalnosci { get => null; set { } }
        [NonPersistent, Delayed]
        public string Przejmujacy_MiejsceDzialalnosci { get {return null;}
        }
        [Delayed, NonPersistent]
        public string Przekazujacy_MiejsceDzialalnosci { get => null; }
        [Delayed, NonPersistent]
        public Image Przekazujacy_SkanPieczatki { get => null; set { } }
        [NonPersistent]
        public string Przejmujacy_Nazwa { get {return null;}
        }
        [NonPersistent]
        public string Przejmujacy_Dane { get {return null;}
        }
        [NonPersistent]
        public string Przejmujacy_REGON { get {return null;}
        }
        [NonPersistent]

        public string Przejmujacy_NIP { get {return null;}
        }
        
        [NonPersistent]

        public string Przejmujacy_BDO { get {return null;}
        }
        [NonPersistent]

        public string Przejmujacy_Adres { get {return null;}
        }
        [NonPersistent]

        public string Przejmujacy_Podpis { get {return null;}
        }
        [Delayed, NonPersistent]
        public Image Przejmujacy_SkanPieczatki { get => null; set { } }
        [NonPersistent]
        public string Transportujacy_Dane { get {return null;}
        }
        [NonPersistent]
        public string Transportujacy_Nazwa { get {return null;}
        }
        [NonPersistent]
        public string Transportujacy_REGON { get {return null;}
        }
        [NonPersistent]

        public string Transportujacy_NIP { get {return null;}
        }
        [NonPersistent]

        public string Transportujacy_BDO { get {return null;}
        }
        [NonPersistent]

        public string Transportujacy_Adres { get {return null;}
        }
        [NonPersistent]

        public string Transportujacy_Podpis { get {return null;}
        }
        [NonPersistent, Delayed]
        public Image Transportujacy_SkanPieczatki { get => null; set { } }


        #endregion

        #region Zmienne globalne dla dokumentu
        /// <summary>
        /// These printable row lists are not stored. They are only valid while the object stays in
        /// memory.
        /// </summary>
        [Delayed, NonPersistent]
        public List<KPO_PozycjaDrukowana> Pozycje { get => null; }


        [NonPersistent, Delayed]
        public List<KPO_PozycjaDrukowana> PozycjeSprzetu { get => null; }
        [Delayed, NonPersistent]
        public List<KPO_PozycjaDrukowana> PozycjeMagazynowe { get => null; }
        /// <summary>
        /// These lists hold only in-memory state. They are not saved and start empty on every load.
        /// </summary>
        [NonPersistent]
        public List<string> DoUsuniecia_KEZSEiE { get => null; set { } }
        [NonPersistent]
        public List<int> DoUsuniecia_Odpady { get => null; set { } }
        [NonPersistent]
        public List<int> DoUsuniecia_Sprzet { get => null; set { } }
        [NonPersistent]
        public bool Nowy { get => true; set { } }
        #endregion

        #region Warunki dla kolorowania drukowania w siatce

        [NonPersistent]
        public decimal Masa { get => default(decimal); }
        [NonPersistent]
        public decimal MasaMg { get => default(decimal); }
        [NonPersistent, Delayed]
        public string MasaMg_Format { get => null; set { } }
       
        [NonPersistent]
        public decimal MasaMg_Przyjeto { get => default(decimal); }
        [NonPersistent]
        public decimal Masa_Przyjeto { get => default(decimal); }
        [NonPersistent, Delayed]
        public decimal MasaMg_Przekazano { get => default(decimal); }
        [NonPersistent, Delayed]
        public decimal Masa_Przekazano { get => default(decimal); }
        #endregion

        #region Wnioski odzysku

        [NonPersistent]
        public string Wniosek_Odzysk_Opis { get => null; }
        #endregion

        #region Typ dokumentu KPO

        [NonPersistent]
        public string Typ_Opis { get {
                return null;
            } }
        #endregion
        #region Faktura
        [NonPersistent]
        public string Faktura_Opis
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region Data wydruku dokumentu
        [NonPersistent, Delayed]
        public string DataWydruku_Format { get => null; set { } }
        [Delayed, NonPersistent]
        public string KodKreskowy { get => null; }
        #endregion

        #region Status dokumentu
        [NonPersistent]

        public string Status_Opis { get {return null;}
        }
        #endregion

        #region Karty ewidencji

        [NonPersistent]

        public string KartaEwidencji { get => null; }

        [NonPersistent]

        public string KartyEwidencji { get => null; }

        #endregion

        #region Dodatkowe dane dla podmiotów
        [NonPersistent, Delayed]
        public xKontrahent_MiejsceDzialalnosci Kontrahent_MiejsceProwadzenia { get => null; }
        [NonPersistent, Delayed]
        public xKontrahent Kontrahent { get => null; set { } }
        public int Platnik { get => 0; set { } }
        [NonPersistent]
        public string Platnik_Opis
        {
            get
            {
                
                return null;
            }
        }
        #endregion
        /// <summary>
        /// Indetyfikator dokumentu
        /// </summary>
        [Key(true)]
		public int Id
		{
            get
            {
                return 0;
            }
            set { }
        }
        /// <summary>
        /// The column is limited to 100 characters.
        /// </summary>
        [Size(100)]
        public string UUID { get => null; set { } }
        /// <summary>
        /// Właściwość służąca do na grupowanie pozycji które mogły zostać wyprodukowane w instalacji, wyświetlane na PWO BDO
        /// </summary>
        [DisplayName("Potwierdzenie wytworzenia")]
        public xPWO PWO { get => null; set { } }
        [DisplayName("Świadczenie usług")]
        public bool SwiadczenieUslug { get => true; set { } }
        [DisplayName("SwiadczenieUslug_Gmina_Id"), Size(100)]
        public string SwiadczenieUslug_Gmina_Id { get => null; set { } }
        [Size(120), DisplayName("Świadczenie usług (Gmina)")]
        public string SwiadczenieUslug_Gmina_Nazwa { get => null; set { } }
        [DisplayName("Świadczenie usług (Województwo)")]
        public string SwiadczenieUslug_Wojewodztwo_Nazwa { get => null; set { } }
        [Size(1024), DisplayName("SwiadczenieUslug_Info")]
        public string SwiadczenieUslug_Info { get => null; set { } }
        [DisplayName("Archiwalna")]
        public bool Archiwalna { get => true; set { } }

        [DisplayName("Przetworzona")]
        public bool Przetworzona { get => true; set { } }
        [Size(512), DevExpress.Xpo.DisplayName("BDO_Komentarz_Ewidencja")]
        public string BDO_Komentarz_Ewidencja { get => null; set { } }
        /// <summary>
        /// The registry identifier is held in at most 40 characters.
        /// </summary>
        [DevExpress.Xpo.DisplayName("BDO (identyfikator)"), DevExpress.Xpo.Size(40)]
        public string BDO_UUID { get => null; set { } }
        [DevExpress.Xpo.DisplayName("Kontekst")]
        public Dodatki.BDO.ViewModel.Kontekst_ViewModel Kontekst { get => default; set { } }
        [DevExpress.Xpo.DisplayName("Nie uwzględniaj w ewidencji odpadów")]
        public bool BezEwidencji { get => true; set { } }
        /// <summary>
        /// Size(-1) gives an unlimited text column, so long correction notes are never cut off.
        /// </summary>
        [DevExpress.Xpo.DisplayName("BDO (uwagi do korekty)"), DevExpress.Xpo.Size(-1)]
        public string BDO_Komentarz_Korekta { get => null; set { } }
        /// <summary>
        /// The getter returns the backing field, so a value loaded by XPO is exposed as stored.
        /// </summary>
        [DevExpress.Xpo.DisplayName("BDO (status)")]
        public Dodatki.BDO.ViewModel.StatusKPO BDO_Status { get => fBDO_Status; set {  } }
        [DevExpress.Xpo.DisplayName("BDO_WygenerowanePotwierdzenie")]
		public bool BDO_WygenerowanePotwierdzenie
		{
            get { return true; }
            set { }
        }
        [DevExpress.Xpo.DisplayName("BDO_KodOdpadu")]
        public int BDO_KodOdpadu { get => 0; set { } }
        [DevExpress.Xpo.DisplayName("BDO_DataTransportu")]
        public System.DateTime BDO_DataTransportu { get => default(System.DateTime); set { } }
        /// <summary>
        /// DateTime.MinValue in the backing field means no date has been set. Treat it as empty,
        /// not as a real date.
        /// </summary>
        [DevExpress.Xpo.DisplayName("BDO (data planowanego transportu)")]
        public System.DateTime BDO_PlanowanyTransport { get => fBDO_PlanowanyTransport; set {  } }
        [DevExpress.Xpo.DisplayName("BDO (Data wygenerowania potwierdzenia)")]
        public System.DateTime BDO_DataPotwierdzenia { get => fBDO_DataPotwierdzenia; set {  } }
        [DevExpress.Xpo.DisplayName("BDO (Data potwierdzenia transportu)")]
        public System.DateTime BDO_DataPotwierdzeniaTransportu { get => fBDO_DataPotwierdzeniaTransportu; set {  } }
        [DevExpress.Xpo.DisplayName("BDO (Masa skorygowana)")]
        public decimal BDO_MasaSkorygowana { get => default(decimal); set { } }
        [DevExpress.Xpo.DisplayName("BDO (data korekty)")]
        public System.DateTime BDO_DataKorekty { get => default(System.DateTime); set { } }
        [DevExpress.Xpo.DisplayName("BDO (osoba korygująca)"), DevExpress.Xpo.Size(255)]
        public string BDO_OsobaKorygujaca { get => null; set { } }
        [DevExpress.Xpo.DisplayName("BDO (osoba zatwierdzająca)"), DevExpress.Xpo.Size(255)]
        public string BDO_OsobaZatwierdzajaca { get => null; set { } }
        [DevExpress.Xpo.DisplayName("BDO (Osoba odrzucająca)"), DevExpress.Xpo.Size(255)]
        public string BDO_OsobaOdrzucajaca { get => null; set { } }
        [DevExpress.Xpo.DisplayName("BDO (osoba potwierdząjaca przejęcie)"), DevExpress.Xpo.Size(255)]
        public string BDO_OsobaPotwierdzajacaPrzejecie { get => null; set { } }
        [DevExpress.Xpo.DisplayName("BDO (Generujący potwierdzenie)"), DevExpress.Xpo.Size(255)]
        public string BDO_OsobaGenerujacaPotwierdzenie { get => null; set { } }
        [DevExpress.Xpo.DisplayName("BDO (Data modyfikacji)")]
        public System.DateTime BDO_DataModyfikacji { get => default(System.DateTime); set { } }
        [DevExpress.Xpo.DisplayName("Data aktualizacji")]
        public System.DateTime DataAktualizacji { get => fDataAktualizacji; set {  } }
        [DevExpress.Xpo.DisplayName("BDO (Data przejęcia)")]
        public System.DateTime BDO_DataPrzejecia { get => default(System.DateTime); set { } }
        [DevExpress.Xpo.DisplayName("BDO (skorygowana)")]
        public bool BDO_Skorygowana { get => true; set { } }
        [DevExpress.Xpo.DisplayName("BDO (masa przed korektą)")]
        public decimal BDO_Masa_PrzedKorekta { get => default(decimal); set { } }
        [DevExpress.Xpo.DisplayName("BDO (masa po korekcie)")]
        public decimal BDO_Masa_PoKorekcie { get => default(decimal); set { } }
        /// <summary>
        /// Właściwość umożliwa przyjmowanie z firm zwolnionych
        /// </summary>
        [DevExpress.Xpo.DisplayName("Przyjęcie od podmiotu zwolnionego")]
        public bool PrzyjecieOdZwolnionego { get => true; set { } }
        [DevExpress.Xpo.DisplayName("Wystaw za kontrahenta")]
        public bool WystawZaKontrahenta { get => true; set { } }
        /// <summary>
        /// Oznacza czy dokument został wysłany w NPOK, jeśli nie to nie ma pozycji
        /// </summary>
        [DevExpress.Xpo.DisplayName("BDO_Ewidencja_PozycjeDokumentu")]
        public bool BDO_Ewidencja_PozycjeDokumentu
        {
            get => true; set { }
        }
        public bool Zaakceptowany { get => true; set { } }
        [DevExpress.Xpo.DisplayName("Zgodna z decyzją")]
        public bool ZgodnaZDecyzja { get => true; set { } }
        public InstalacjaDocelowa Instalacja { get => null; set { } }
        public bool Prowizja { get => true; set { } }
        [DevExpress.Xpo.Size(255)]
        public string Numer { get => null; set { } }
        [DevExpress.Xpo.DisplayName("Dokument magazynowy (numer)")]
        public string DokumentMagazynowy_Numer { get => null; set { } }
        [DevExpress.Xpo.Size(255)]
        public string NumerZlecenia { get => null; set { } }
        [DevExpress.Xpo.DisplayName("Rok ewidencji")]
        public int RokEwidencji { get => 0; set { } }
        /// <summary>
        /// Przechowuje rok kalendarzowy, bez względu na rok ewidencji
        /// </summary>
        [Persistent("rok_kalendarzowy"), DevExpress.Xpo.Size(10)]
        public string RokKalendarzowy { get => null; set { } }
        public System.DateTime DataUtworzenia { get => default(System.DateTime); set { } }
        /// <summary>
        /// An explicit column name is given, so renaming the property does not rename the column.
        /// </summary>
        [Persistent("data_wystawienia")]
        public System.DateTime DataWystawienia { get => default(System.DateTime); set { } }
        public bool Spalarnia_Online_Wyslana { get => true; set { } }
        public System.DateTime Spalarnia_Online_DataWyslania { get => default(System.DateTime); set { } }

        /// <summary>
        /// This getter also returns the backing field, so a loaded print date is exposed as stored.
        /// </summary>
        public System.DateTime DataWydruku { get => fDataWydruku; set {  } }

        /// <summary>
        /// Właściwość przechowuje identyfikator firmy transportującej odpady na rzecz wytwórcy
        /// </summary>
		[Persistent("kontrahent_id_transport")]
		public xKontrahent Transportujacy { get => null; set { } }

        /// <summary>
        /// Właściwość przechowuje clasę zajmującą się przyjmowaniem odpadów
        /// </summary>
		[Persistent("kontrahent_id_przejmujacy")]
		public xKontrahent Przejmujacy { get => null; set { } }
        [DisplayName("Przejmujacy_Oddzial")]
        public xKontrahent_MiejsceDzialalnosci Przejmujacy_Oddzial { get => null; set { } }

        /// <summary>
        /// Identyfikator wytwórcy
        /// </summary>
		[Persistent("kontrahent_id_przekazujacy")]
		public xKontrahent Przekazujacy { get => null; set { } }
		public xKontrahent_MiejsceDzialalnosci Przekazujacy_Miejsce { get => null; set { } }
        /// <summary>
        /// Właściwość informuje o tym że pozycje z dokumentu zostały przeniesione do magazynu (nie dotyczy to fizycznego przeniesienia towaru do magazynu)
        /// Generalnie istnieje przypadki które nie muszą być przekazanie na magazyn, a jednak mimo wszystko w ramch ewidencji muszą się pojawić np. punkt odbioru krajowego
        /// </summary>
        [DisplayName("Rozliczono z magazynem")]
        public bool Magazyn_Rozliczono { get => true; set { } }
        /// <summary>
        /// Właściwość identyfikuje miejsce gdzie odpady na koniec zagospodarowania powinny trafić
        /// </summary>
        [Persistent("miejsce_przeznaczenia"), Size(512)]
        public string MiejscePrzeznaczenia { get => null; set { } }
        /// <summary>
        /// Kod odpadu
        /// </summary>
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu { get => null; set { } }
        /// <summary>
        /// Rodzaj odpadu
        /// </summary>
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu { get => null; set { } }
        [DisplayName("Kod Ex")]
        public bool KodOdpadu_Ex { get => true; set { } }
        [DisplayName("Kod Ex (opis)"), Size(255)]
        public string KodOdpadu_Ex_Opis { get => null; set { } }
        [Persistent("masa_odpadow")]
        public decimal MasaOdpadow { get => default(decimal); set { } }
        [Persistent("odpady_niebezpieczne")]
        public bool OdpadyNiebezpieczne { get => true; set { } }
        [DisplayName("Kwit wagowy"), Size(255)]
        public string KwitWagowy_Numer { get => null; set {  } }
        /// <summary>
        /// Właściwość przechowuje identyfikator pozycji w karcie ewidencji AGD/ZSEiE
        /// </summary>
        [Persistent("id_keo_agd")]
        public KEZSEiE KEZSEiE { get => null; set { } }
        /// <summary>
        /// Właściwość przechowuje identyfikator pozycji w karcie ewidencji odpadu
        /// </summary>
        [Persistent("id_keo")]
        public xKEO KEO { get => null; set { } }
        [DisplayName("KEOK")]
        public Model.KEOK KEOK { get => null; set { } }
        /// <summary>
        /// Zapisuje identyfikator pozycji karty ewidencji odpadu
        /// </summary>
        [DisplayName("Identyfikator pozycji karty ewidencji odpadów"), Size(40)]
        public string BDO_KEO_Pozycja { get => null; set { } }
        [DisplayName("BDO_KEZSEiE_Pozycja"), Size(40)]
        public string BDO_KEZSEiE_Pozycja { get => null; set { } }
        [DisplayName("BDO_KEOK_Pozycja"), Size(40)]
        public string BDO_KEOK_Pozycja { get => null; set { } }
        /// <summary>
        /// Oznacza że pozycje z dokumentu zostały wprowadzone na ewidencję odpadów
        /// </summary>
        [DisplayName("BDO (przyjęto na ewidencję odpadów)")]
        public bool BDO_Ewidencja_Przyjeto { get => true; set { } }
        /// <summary>
        /// Właściwość jest wykorzystywana do wiązania z ewidencją AGD, używana dla dokumentów przyjęcia
        /// </summary>
        [Persistent("id_wzsee")]
        public int WZSEE { get => 0; set { } }
        /// <summary>
        /// Właściwość oznacza identyfikator w ewidencji odpadów
        /// </summary>
        [Persistent("id_keos")]
        public int KEOS { get => 0; set { } }
        /// <summary>
        /// Właściwość oznacza identyfikator w ewidencji demontażu pojazdow
        /// </summary>
        public Allemex.DemontazPojazdow.KEOP KEOP { get => null; set { } }
        /// <summary>
        /// Komentarz do dokumentu
        /// </summary>
        [Persistent("komentarz"), Size(-1)]
        public string Komentarz { get => null; set { } }
        /// <summary>
        /// Oznacza w czyim imieniu wystawiono dokument
        /// </summary>
        [Persistent("zrodlo_pochodzenia")]
        public int ZrodloPochodzenia { get => 0; set { } }
        /// <summary>
        /// Określa czy są to odpady komunalne, czy nie, wykorzystanywane podczas generowania raportu rocznego
        /// </summary>
        [Persistent("typ_przekazania")]
        public TypPrzekazania TypPrzekazania { get => default(TypPrzekazania); set { } }
        /// <summary>
        /// Ostatnio używane warunki umowowe
        /// </summary>
        [Size(50)]
        public string Warunek { get => null; set { } }

        /// <summary>
        /// Właściwość przechowuje obekt reprezentujący magazyn przyporządkowany do dokumentu
        /// </summary>
		[Persistent("id_magazynu")]
		public Magazyn Magazyn { get => null; set { } }
        /// <summary>
        /// Wartość netto
        /// </summary>
        [DisplayName("Wartość netto"), Persistent("wartosc_netto")]
        public decimal WartoscNetto { get => default(decimal); set { } }
        /// <summary>
        /// Delayed loads the column only on first access. Size(-1) leaves its length unlimited.
        /// </summary>
        [Delayed, Size(-1), DevExpress.Xpo.DisplayName("Wartość (słownie)")]
        public string WartoscNetto_Slownie { get => null; set { } }
        public decimal KosztMagazynowy { get => default(decimal); set { } }
        /// <summary>
        /// Identyfikator oddziału do współpracy ze spalarnia
        /// </summary>
        [Persistent("id_oddzialu")]
        public DefinicjaOddzialu Oddzial { get => null; set { } }
        /// <summary>
        /// Numer faktury VAT
        /// </summary>
        [Size(255), Persistent("numer_fvat")]
        public string NumerFVAT { get => null; set { } }
        public bool Faktura { get => true; set { } }
        public bool Zaksiegowano { get => true; set { } }
        /// <summary>
        /// służy do wyświetlenia zmiennej
        /// </summary>
        [Size(5), Persistent("nazwa_metody")]
        public string NazwaMetody { get => null; set { } }
        /// <summary>
        /// Właściwosć przechowuje masę sprzętu gdy zostanie przypisany typ sprzęt do dokumentu KPO
        /// </summary>
        [Persistent("masa_sprzetu")]
        public decimal MasaSprzetu { get => default(decimal); set { } }
        [Persistent("typ")]
        public int Typ { get => 0; set { } }
        [Persistent("numer_obcy"), Size(255)]
        public string NumerObcy { get => null; set { } }
        [Persistent("id_serii")]
        public xKPO_SeriaDokumentow Seria { get => null; set { } }
        [Persistent("flaga")]
        public int Flaga { get => 0; set { } }
        /// <summary>
        /// Jeśli PZ powstał na podstawie KPO
        /// </summary>
        [DisplayName("Odpady komunalne")]
        public bool OdpadyKomunalne { get => true; set { } }
        /// <summary>
        /// Jeśli dodatkowo uzytkownik zaznaczył jako OK zbierane
        /// </summary>
        [DisplayName("Odpady komunalne (zebrane)")]
        public bool OdpadyKomunalne_Zebrane { get => true; set { } }
        [Persistent("bez_magazynu")]
        public bool BezMagazynu { get => true; set { } }
        [Persistent("notatka"), Size(-1)]
        public string Notatka { get => null; set { } }
        /// <summary>
        /// Właściwość przechowuje informacje na podstawie jakiego dokumentu został utworzony
        /// </summary>
        [Persistent("TypDokumentuZrodlowego")]
        public int TypDokumentuZrodlowego { get => 0; set { } }
        /// <summary>
        /// These two columns form the source document reference used by ZnajdzDokumenty. Both are
        /// plain ints with no reference check.
        /// </summary>
        [Persistent("IdDokumentuZrodlowego")]
        public int IdDokumentuZrodlowego { get => 0; set { } }
        [Persistent("Wystawil"), DevExpress.Xpo.Size(255)]
        public string Wystawil { get => null; set { } }
        [Size(255), DevExpress.Xpo.DisplayName("Zmodyfikował")]
        public string Zmodyfikowal { get => null; set { } }
        [Persistent("IdBudowy")]
        public Budowa Budowa { get => null; set { } }
        /// <summary>
        /// Wniosek odzysku przechowuje informację czy rozliczono ten wniosek
        /// </summary>
        public bool Wniosek_Odzysk { get => true; set { } }
        [DevExpress.Xpo.DisplayName("Transakcja zagraniczna")]
        public bool TransakcjaZagraniczna { get => true; set { } }
        [DevExpress.Xpo.DisplayName("Transakcja zagraniczna (rodzaj transportu)")]
        public Dodatki.BDO.ViewModel.RodzajTransportu_ViewModel TransakcjaZagraniczna_RodzajTransportu { get => fTransakcjaZagraniczna_RodzajTransportu; set {  } }
        public bool Wytworzone { get => true; set { } }
        public bool Wytworzone_Instalacja { get => true; set { } }
        public bool NiePrzenos_Do_ZakladuPrzetwarzania { get => true; set { } }
        /// <summary>
        /// The alias is evaluated by the database. It reads 'Nie' when
        /// NiePrzenos_Do_ZakladuPrzetwarzania is true and 'Tak' otherwise, so it can be used in
        /// filters and sorting.
        /// </summary>
        [PersistentAlias("Iif(NiePrzenos_Do_ZakladuPrzetwarzania=True, 'Nie', 'Tak')")]
        public string NiePrzenos_Do_ZakladuPrzetwarzania_Opis { get {
                return null;
            } }
        /// <summary>
        /// The column holds up to 2048 characters, so it can take several registration numbers.
        /// </summary>
        [Size(2048), DevExpress.Xpo.DisplayName("Numer nejestracyjny")]
        public string NumerRejestracyjny { get => null; set { } }
        public Allemex.Ustawienia.xPieczatka Firma { get => null; set { } }
        public bool Wyslano { get => true; set { } }
        public System.DateTime DataWyslania { get => default(System.DateTime); set { } }
        public bool Zwrocono { get => true; set { } }
        public System.DateTime DataZwrotu { get => default(System.DateTime); set { } }

        /// <summary>
        /// Aggregated means that deleting the card also deletes its waste rows. The association
        /// name must match the one on xKPO_Odpady.
        /// </summary>
        [Association("xKPO-xKPO_Odpady"), Aggregated]
        public XPCollection<xKPO_Odpady> Odpady { get => null; }
        /// <summary>
        /// Przechowuje pozycje zuzytego sprzetu agd
        /// </summary>
        [Aggregated, Association("xKPO-xKPO_Sprzet")]
		public XPCollection<xKPO_Sprzet> Sprzet { get => null; }
        [DevExpress.Xpo.DisplayName("Masa (ważenia)")]
        public decimal Masa_Wazenia { get => default(decimal); set { } }
        [DevExpress.Xpo.DisplayName("Ważenia (zanieczyszczenia)")]
        public decimal Wazenia_MasaZanieczyszczen { get => default(decimal); set { } }
        /// <summary>
        /// Właściwość wykorzystywane podczas rozliczania ważeń, informuje o identyfikatorze ważenia + wyciąga dane dotyczące masy zanieczyszczeń
        /// </summary>
        [Association("xKPO-Wazenie")]
        public XPCollection<Wazenie> Wazenia { get => null; }
        /// <summary>
        /// Właściwość wykorzystywana jako pole wskazujące na obiekt główny dokumentu który grupuje dokumnety i przechowuje wszystkie dodatki
        /// (karty KEOK, faktura, papierki wysyłkowe o Umowa).
        /// </summary>
        [Association("xKPO-xKPO")]
        public xKPO Nadrzedna { get => null; set { } }
        /// <summary>
        /// Właściwość wykorzystywana do przechowywania szczególnego rodzaju dokumentu, musi koniecznie posiadać pozycje jak i masę.
        /// przechowuje masę wszystkich pozycji.
        /// </summary>
        public bool Zbiorcza { get => true; set { } }
        /// <summary>
        /// Kolekcja kart które wykorzystano do utworzenia nadrzędnej (dokument zbiorczy). tylko szczególne przypadki.
        /// </summary>
        [Association("xKPO-xKPO")]
        public XPCollection<xKPO> KartyWytworcow { get => null; }
        public int Status { get => 0; set { } }

		public void PoprawKontekst()
		{

        }
        [DisplayName("Rodzaj płatności")]
        public RodzajPlatnosci RodzajPlatnosci { get => default(RodzajPlatnosci); set { } }
        #region konstruktor
        public xKPO()
			: base()
		{

		}

		/// <summary>
		/// This is the constructor XPO uses to load and create objects in a given session.
		/// </summary>
		public xKPO(DevExpress.Xpo.Session session)
		{
		}
		/// <summary>
		/// Runs just before XPO writes the object, inside the save.
		/// </summary>
		protected override void OnSaving()
		{
		}
		/// <summary>
		/// Runs only for newly created objects, not for ones loaded from the database.
		/// </summary>
		public override void AfterConstruction()
		{
		}
        #endregion
        #region Operacje wykonywane na KPO

        #region Operacje związane z BDO

        #region Aktualizuj status
        /// <summary>
        /// Returns a Blad_ViewModel that describes the outcome of sending the card.
        /// </summary>
        public Dodatki.ViewModel.Blad_ViewModel BDO_Wyslij()
        {
            return null;
        }
        #endregion
        #region Operacje na odbiorcy
        /// <summary>
        /// Jest wykorzystywana do powiadamiania wytwórcy o odrzuceniu dostawy odpadów lub skorygowaniu zawartości dokumentu
        /// </summary>
        /// <param name="UwagiOdrzucajacego">Argument przechowuje informację o Uwagach odrzucenia lub skorygowania dostawy</param>
        public Dodatki.ViewModel.Blad_ViewModel Powiadom_Odrzucenie(string UwagiOdrzucajacego)
        {
            return null;
        }
        public Dodatki.ViewModel.Blad_ViewModel Powiadom_Przyjecie()
        {
            return null;
        }
        #endregion
        #region Inne operacje

        public bool CzyPowiazanaZEwidencja()
        {
            return true;

        }
        /// <summary>
        /// With the default AktualizujPozycje = true, the call also covers the positions, not only
        /// the status.
        /// </summary>
        public Dodatki.ViewModel.Blad_ViewModel BDO_OdswiezStatus(bool AktualizujPozycje=true)
        {
            return null;
        }
        public void WybierzCelPrzekazania()
        {

        }
        public Dodatki.ViewModel.Blad_ViewModel BDO_Wycofaj()
        {
            return null;
        }
        public void PoprawNumerRejestracyjny()
        {

        }
        #endregion
        #endregion

        #region Operacje nie powiązane z BDO
        /// <summary>
        /// This method is static and takes a session and an Id, so it can be checked without
        /// loading the card.
        /// </summary>
        public static bool CzyMoznaUsunac(DevExpress.Xpo.Session Sesja, int Id)
        {
            return true;
        }
        
        public static void Popraw()
        {

        }
        public void UsunPozycje(xKPO_Odpady Pozycja)
        {
            return ;   
        }
        public void UsunPozycje(xKPO_Sprzet Pozycja)
        {
            return;  
        }
        public void Przelicz()
        {

        }

        public bool Zapisz()
		{
            return true;

        }


        #endregion
        #endregion
        #region Operacje różne
        #region Operacje związane z drukowaniem

        #region Standardowe wydruki
        private void DokumentyMagazynowe_PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
        }



        public void Drukuj_WZ(bool Podglad, string uuid)
        {

        }

        public void Drukuj_PZ(bool Podglad, string uuid)
        {
        }
        #endregion
        #region Inne wydruki
        public DevExpress.XtraReports.UI.XtraReport Drukuj_Poziom(bool Podglad, bool Eksport)
        {
            return default(DevExpress.XtraReports.UI.XtraReport);
        }

        #endregion
        #region Generowanie wydruków
       
        /// <summary>
        /// Looks up cards by the IdDokumentuZrodlowego and TypDokumentuZrodlowego pair.
        /// </summary>
        public static List<Allemex.Odpady.xKPO> ZnajdzDokumenty(DevExpress.Xpo.Session Sesja, int IdDokumentu, int TypDokumentu)
        {
            return default(List<Allemex.Odpady.xKPO>);
        }

        private List<Allemex.Dodatki.KPO_PozycjaDrukowana> GenerujZSEiE()
        {
            return null;
        }
        private List<Allemex.Dodatki.KPO_PozycjaDrukowana> GenerujPozycje()
        {
            return null;
        }
        private List<Allemex.Dodatki.KPO_PozycjaDrukowana> Generuj_PozycjeMagazynowe()
        {
            return null;
        }


        private void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
        }

        public DevExpress.XtraReports.UI.XtraReport Drukuj_Standard1(bool Podglad, bool Eksportuj)
        {
            return null;
        }
        public void Drukuj_Pozioma(bool Podglad, bool Eksportuj)
        {
        }

        public DevExpress.XtraReports.UI.XtraReport Drukuj_Zbiorcza(bool Podglad, bool Eksportuj)
        {
            return null;
        }

        public DevExpress.XtraReports.UI.XtraReport Drukuj_ZSEiE(bool Podglad, bool Eksportuj)
        {
            return null;
        }

        public DevExpress.XtraReports.UI.XtraReport Drukuj_Podsumowanie(bool Podglad, bool Eksportuj)
        {
            return null;
        }
        public DevExpress.XtraReports.UI.XtraReport Drukuj_2Karty(bool Podglad, bool Eksportuj)
        {
            return null;
        }
        /// <summary>
        /// Szablon is the report to fill. Podglad and Eksportuj choose between preview and export.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport Drukuj_Dokument(bool Podglad, DevExpress.XtraReports.UI.XtraReport Szablon, bool Eksportuj)
        {
            return null;
        }

        /// <summary>
        /// IdentyfikatorWydruku selects which print layout to use.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport Drukuj(bool Podglad, string IdentyfikatorWydruku, bool Eksportuj)
        {
            return null;
        }
        #endregion

        #region Metody służące do podmiany wydruków


        public static void SprawdzWydruki()
        {

        }
        #endregion
        #region Inne operacje na wydrukach

        private bool krh(Dodatki.MagazynOdpady_Wydanie p)
        {
            return true;
        }

        private bool kri(Dodatki.MagazynSprzet_Wydanie p)
        {
            return true;
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
