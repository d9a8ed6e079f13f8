using System;
using System.Collections.Generic;
using System.Linq;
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
        private int fUzytkownik_ID;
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
        private bool fTransportujeOdbiorca = true;
        private bool fBezTransportujacego = true;
        private bool fKPO_Drukowanie_PrzyjecieTylkoNumerObcy = true;
        private bool fNieDrukujZer = true;
        private bool fKPO_DrukujOperatora = true;
        private string fWydruk_Komentarz;
        private string fKontrahentPrzejmujacy_MiejsceDzialalnosci;
        private Image fPrzekazujacy_SkanPieczatki;
        private Image fPrzejmujacy_SkanPieczatki;
        private Image fTransportujacy_SkanPieczatki;
        private List<string> fDoUsuniecia_KEZSEiE;
        private List<int> fDoUsuniecia_Odpady;
        private List<int> fDoUsuniecia_Sprzet;
        private bool fNowy;
        private string fMasaMg_Format;
        private string fDataWydruku_Format;
        private xKontrahent fKontrahent;
        private Dodatki.BDO.ViewModel.Kontekst_ViewModel fKontekst;
        private string fWartoscNetto_Slownie;

        #region Flagi dla drukowania wydruków

        /// <summary>
        /// NonPersistent members get no column. They are filled or computed in memory for printing
        /// and grid display only.
        /// </summary>
        [NonPersistent]
        public bool TransportujeOdbiorca { get => fTransportujeOdbiorca; set => SetPropertyValue(nameof(TransportujeOdbiorca), ref fTransportujeOdbiorca, value); }
        [Delayed, NonPersistent]
        public bool BezTransportujacego { get => fBezTransportujacego; set => SetPropertyValue(nameof(BezTransportujacego), ref fBezTransportujacego, value); }
        [Delayed, NonPersistent]
        public bool KPO_Drukowanie_PrzyjecieTylkoNumerObcy { get => fKPO_Drukowanie_PrzyjecieTylkoNumerObcy; set => SetPropertyValue(nameof(KPO_Drukowanie_PrzyjecieTylkoNumerObcy), ref fKPO_Drukowanie_PrzyjecieTylkoNumerObcy, value); }
        [Delayed, NonPersistent]
        public bool NieDrukujZer { get => fNieDrukujZer; set => SetPropertyValue(nameof(NieDrukujZer), ref fNieDrukujZer, value); }
        [NonPersistent]
        public bool KPO_DrukujOperatora { get => fKPO_DrukujOperatora; set => SetPropertyValue(nameof(KPO_DrukujOperatora), ref fKPO_DrukujOperatora, value); }
        [DisplayName("Numer dokumentu"), NonPersistent, Delayed]
        public string NumerDokumentu { get => null; }
        [Delayed, NonPersistent]
        public string Wydruk_Komentarz { get => fWydruk_Komentarz; set => SetPropertyValue(nameof(Wydruk_Komentarz), ref fWydruk_Komentarz, value); }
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
        public string Kontrahent_MiejsceDzialalnosci { get => fKontrahent_MiejsceDzialalnosci; set => SetPropertyValue(nameof(Kontrahent_MiejsceDzialalnosci), ref fKontrahent_MiejsceDzialalnosci, value); }
        [Size(1024), Delayed]
        public string KontrahentPrzejmujacy_MiejsceDzialalnosci { get => fKontrahentPrzejmujacy_MiejsceDzialalnosci; set => SetPropertyValue(nameof(KontrahentPrzejmujacy_MiejsceDzialalnosci), ref fKontrahentPrzejmujacy_MiejsceDzialalnosci, value); }
        [Size(1024)]
        public string Firma_MiejsceDzialalnosci { get => fFirma_MiejsceDzialalnosci; set => SetPropertyValue(nameof(Firma_MiejsceDzialalnosci), ref fFirma_MiejsceDzialalnosci, value); }
        [NonPersistent, Delayed]
        public string Przejmujacy_MiejsceDzialalnosci { get {return null;}
        }
        [Delayed, NonPersistent]
        public string Przekazujacy_MiejsceDzialalnosci { get => null; }
        [Delayed, NonPersistent]
        public Image Przekazujacy_SkanPieczatki { get => fPrzekazujacy_SkanPieczatki; set => SetPropertyValue(nameof(Przekazujacy_SkanPieczatki), ref fPrzekazujacy_SkanPieczatki, value); }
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
        public Image Przejmujacy_SkanPieczatki { get => fPrzejmujacy_SkanPieczatki; set => SetPropertyValue(nameof(Przejmujacy_SkanPieczatki), ref fPrzejmujacy_SkanPieczatki, value); }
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
        public Image Transportujacy_SkanPieczatki { get => fTransportujacy_SkanPieczatki; set => SetPropertyValue(nameof(Transportujacy_SkanPieczatki), ref fTransportujacy_SkanPieczatki, value); }


        #endregion

        #region Zmienne globalne dla dokumentu
        /// <summary>
        /// These printable row lists are not stored. They are only valid while the object stays in
        /// memory.
        /// </summary>
        [Delayed, NonPersistent]
        public List<KPO_PozycjaDrukowana> Pozycje { get => GenerujPozycje(); }


        [NonPersistent, Delayed]
        public List<KPO_PozycjaDrukowana> PozycjeSprzetu { get => GenerujZSEiE(); }
        [Delayed, NonPersistent]
        public List<KPO_PozycjaDrukowana> PozycjeMagazynowe { get => Generuj_PozycjeMagazynowe(); }
        /// <summary>
        /// These lists hold only in-memory state. They are not saved and start empty on every load.
        /// </summary>
        [NonPersistent]
        public List<string> DoUsuniecia_KEZSEiE { get => fDoUsuniecia_KEZSEiE; set => SetPropertyValue(nameof(DoUsuniecia_KEZSEiE), ref fDoUsuniecia_KEZSEiE, value); }
        [NonPersistent]
        public List<int> DoUsuniecia_Odpady { get => fDoUsuniecia_Odpady; set => SetPropertyValue(nameof(DoUsuniecia_Odpady), ref fDoUsuniecia_Odpady, value); }
        [NonPersistent]
        public List<int> DoUsuniecia_Sprzet { get => fDoUsuniecia_Sprzet; set => SetPropertyValue(nameof(DoUsuniecia_Sprzet), ref fDoUsuniecia_Sprzet, value); }
        [NonPersistent]
        public bool Nowy { get => fNowy; set => SetPropertyValue(nameof(Nowy), ref fNowy, value); }
        #endregion

        #region Warunki dla kolorowania drukowania w siatce

        [NonPersistent]
        public decimal Masa { get => default(decimal); }
        [NonPersistent]
        public decimal MasaMg { get => default(decimal); }
        [NonPersistent, Delayed]
        public string MasaMg_Format { get => fMasaMg_Format; set => SetPropertyValue(nameof(MasaMg_Format), ref fMasaMg_Format, value); }
       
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
        public string DataWydruku_Format { get => fDataWydruku_Format; set => SetPropertyValue(nameof(DataWydruku_Format), ref fDataWydruku_Format, value); }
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
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        public int Platnik { get => fPlatnik; set => SetPropertyValue(nameof(Platnik), ref fPlatnik, value); }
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
		{ get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        /// <summary>
        /// The column is limited to 100 characters.
        /// </summary>
        [Size(100)]
        public string UUID { get => fUUID; set => SetPropertyValue(nameof(UUID), ref fUUID, value); }
        /// <summary>
        /// Właściwość służąca do na grupowanie pozycji które mogły zostać wyprodukowane w instalacji, wyświetlane na PWO BDO
        /// </summary>
        [DisplayName("Potwierdzenie wytworzenia")]
        public xPWO PWO { get => fPWO; set => SetPropertyValue(nameof(PWO), ref fPWO, value); }
        [DisplayName("Świadczenie usług")]
        public bool SwiadczenieUslug { get => fSwiadczenieUslug; set => SetPropertyValue(nameof(SwiadczenieUslug), ref fSwiadczenieUslug, value); }
        [DisplayName("SwiadczenieUslug_Gmina_Id"), Size(100)]
        public string SwiadczenieUslug_Gmina_Id { get => fSwiadczenieUslug_Gmina_Id; set => SetPropertyValue(nameof(SwiadczenieUslug_Gmina_Id), ref fSwiadczenieUslug_Gmina_Id, value); }
        [Size(120), DisplayName("Świadczenie usług (Gmina)")]
        public string SwiadczenieUslug_Gmina_Nazwa { get => fSwiadczenieUslug_Gmina_Nazwa; set => SetPropertyValue(nameof(SwiadczenieUslug_Gmina_Nazwa), ref fSwiadczenieUslug_Gmina_Nazwa, value); }
        [DisplayName("Świadczenie usług (Województwo)")]
        public string SwiadczenieUslug_Wojewodztwo_Nazwa { get => fSwiadczenieUslug_Wojewodztwo_Nazwa; set => SetPropertyValue(nameof(SwiadczenieUslug_Wojewodztwo_Nazwa), ref fSwiadczenieUslug_Wojewodztwo_Nazwa, value); }
        [Size(1024), DisplayName("SwiadczenieUslug_Info")]
        public string SwiadczenieUslug_Info { get => fSwiadczenieUslug_Info; set => SetPropertyValue(nameof(SwiadczenieUslug_Info), ref fSwiadczenieUslug_Info, value); }
        [DisplayName("Archiwalna")]
        public bool Archiwalna { get => fArchiwalna; set => SetPropertyValue(nameof(Archiwalna), ref fArchiwalna, value); }

        [DisplayName("Przetworzona")]
        public bool Przetworzona { get => fPrzetworzona; set => SetPropertyValue(nameof(Przetworzona), ref fPrzetworzona, value); }
        [Size(512), DevExpress.Xpo.DisplayName("BDO_Komentarz_Ewidencja")]
        public string BDO_Komentarz_Ewidencja { get => fBDO_Komentarz_Ewidencja; set => SetPropertyValue(nameof(BDO_Komentarz_Ewidencja), ref fBDO_Komentarz_Ewidencja, value); }
        /// <summary>
        /// The registry identifier is held in at most 40 characters.
        /// </summary>
        [DevExpress.Xpo.DisplayName("BDO (identyfikator)"), DevExpress.Xpo.Size(40)]
        public string BDO_UUID { get => fBDO_UUID; set => SetPropertyValue(nameof(BDO_UUID), ref fBDO_UUID, value); }
        [DevExpress.Xpo.DisplayName("Kontekst")]
        public Dodatki.BDO.ViewModel.Kontekst_ViewModel Kontekst { get => fKontekst; set => SetPropertyValue(nameof(Kontekst), ref fKontekst, value); }
        [DevExpress.Xpo.DisplayName("Nie uwzględniaj w ewidencji odpadów")]
        public bool BezEwidencji { get => fBezEwidencji; set => SetPropertyValue(nameof(BezEwidencji), ref fBezEwidencji, value); }
        /// <summary>
        /// Size(-1) gives an unlimited text column, so long correction notes are never cut off.
        /// </summary>
        [DevExpress.Xpo.DisplayName("BDO (uwagi do korekty)"), DevExpress.Xpo.Size(-1)]
        public string BDO_Komentarz_Korekta { get => fBDO_Komentarz_Korekta; set => SetPropertyValue(nameof(BDO_Komentarz_Korekta), ref fBDO_Komentarz_Korekta, value); }
        /// <summary>
        /// The getter returns the backing field, so a value loaded by XPO is exposed as stored.
        /// </summary>
        [DevExpress.Xpo.DisplayName("BDO (status)")]
        public Dodatki.BDO.ViewModel.StatusKPO BDO_Status { get => fBDO_Status; set => SetPropertyValue(nameof(BDO_Status), ref fBDO_Status, value); }
        [DevExpress.Xpo.DisplayName("BDO_WygenerowanePotwierdzenie")]
		public bool BDO_WygenerowanePotwierdzenie
		{ get => fBDO_WygenerowanePotwierdzenie; set => SetPropertyValue(nameof(BDO_WygenerowanePotwierdzenie), ref fBDO_WygenerowanePotwierdzenie, value); }
        [DevExpress.Xpo.DisplayName("BDO_KodOdpadu")]
        public int BDO_KodOdpadu { get => fBDO_KodOdpadu; set => SetPropertyValue(nameof(BDO_KodOdpadu), ref fBDO_KodOdpadu, value); }
        [DevExpress.Xpo.DisplayName("BDO_DataTransportu")]
        public System.DateTime BDO_DataTransportu { get => fBDO_DataTransportu; set => SetPropertyValue(nameof(BDO_DataTransportu), ref fBDO_DataTransportu, value); }
        /// <summary>
        /// DateTime.MinValue in the backing field means no date has been set. Treat it as empty,
        /// not as a real date.
        /// </summary>
        [DevExpress.Xpo.DisplayName("BDO (data planowanego transportu)")]
        public System.DateTime BDO_PlanowanyTransport { get => fBDO_PlanowanyTransport; set => SetPropertyValue(nameof(BDO_PlanowanyTransport), ref fBDO_PlanowanyTransport, value); }
        [DevExpress.Xpo.DisplayName("BDO (Data wygenerowania potwierdzenia)")]
        public System.DateTime BDO_DataPotwierdzenia { get => fBDO_DataPotwierdzenia; set => SetPropertyValue(nameof(BDO_DataPotwierdzenia), ref fBDO_DataPotwierdzenia, value); }
        [DevExpress.Xpo.DisplayName("BDO (Data potwierdzenia transportu)")]
        public System.DateTime BDO_DataPotwierdzeniaTransportu { get => fBDO_DataPotwierdzeniaTransportu; set => SetPropertyValue(nameof(BDO_DataPotwierdzeniaTransportu), ref fBDO_DataPotwierdzeniaTransportu, value); }
        [DevExpress.Xpo.DisplayName("BDO (Masa skorygowana)")]
        public decimal BDO_MasaSkorygowana { get => fBDO_MasaSkorygowana; set => SetPropertyValue(nameof(BDO_MasaSkorygowana), ref fBDO_MasaSkorygowana, value); }
        [DevExpress.Xpo.DisplayName("BDO (data korekty)")]
        public System.DateTime BDO_DataKorekty { get => fBDO_DataKorekty; set => SetPropertyValue(nameof(BDO_DataKorekty), ref fBDO_DataKorekty, value); }
        [DevExpress.Xpo.DisplayName("BDO (osoba korygująca)"), DevExpress.Xpo.Size(255)]
        public string BDO_OsobaKorygujaca { get => fBDO_OsobaKorygujaca; set => SetPropertyValue(nameof(BDO_OsobaKorygujaca), ref fBDO_OsobaKorygujaca, value); }
        [DevExpress.Xpo.DisplayName("BDO (osoba zatwierdzająca)"), DevExpress.Xpo.Size(255)]
        public string BDO_OsobaZatwierdzajaca { get => fBDO_OsobaZatwierdzajaca; set => SetPropertyValue(nameof(BDO_OsobaZatwierdzajaca), ref fBDO_OsobaZatwierdzajaca, value); }
        [DevExpress.Xpo.DisplayName("BDO (Osoba odrzucająca)"), DevExpress.Xpo.Size(255)]
        public string BDO_OsobaOdrzucajaca { get => fBDO_OsobaOdrzucajaca; set => SetPropertyValue(nameof(BDO_OsobaOdrzucajaca), ref fBDO_OsobaOdrzucajaca, value); }
        [DevExpress.Xpo.DisplayName("BDO (osoba potwierdząjaca przejęcie)"), DevExpress.Xpo.Size(255)]
        public string BDO_OsobaPotwierdzajacaPrzejecie { get => fBDO_OsobaPotwierdzajacaPrzejecie; set => SetPropertyValue(nameof(BDO_OsobaPotwierdzajacaPrzejecie), ref fBDO_OsobaPotwierdzajacaPrzejecie, value); }
        [DevExpress.Xpo.DisplayName("BDO (Generujący potwierdzenie)"), DevExpress.Xpo.Size(255)]
        public string BDO_OsobaGenerujacaPotwierdzenie { get => fBDO_OsobaGenerujacaPotwierdzenie; set => SetPropertyValue(nameof(BDO_OsobaGenerujacaPotwierdzenie), ref fBDO_OsobaGenerujacaPotwierdzenie, value); }
        [DevExpress.Xpo.DisplayName("BDO (Data modyfikacji)")]
        public System.DateTime BDO_DataModyfikacji { get => fBDO_DataModyfikacji; set => SetPropertyValue(nameof(BDO_DataModyfikacji), ref fBDO_DataModyfikacji, value); }
        [DevExpress.Xpo.DisplayName("Data aktualizacji")]
        public System.DateTime DataAktualizacji { get => fDataAktualizacji; set => SetPropertyValue(nameof(DataAktualizacji), ref fDataAktualizacji, value); }
        [DevExpress.Xpo.DisplayName("BDO (Data przejęcia)")]
        public System.DateTime BDO_DataPrzejecia { get => fBDO_DataPrzejecia; set => SetPropertyValue(nameof(BDO_DataPrzejecia), ref fBDO_DataPrzejecia, value); }
        [DevExpress.Xpo.DisplayName("BDO (skorygowana)")]
        public bool BDO_Skorygowana { get => fBDO_Skorygowana; set => SetPropertyValue(nameof(BDO_Skorygowana), ref fBDO_Skorygowana, value); }
        [DevExpress.Xpo.DisplayName("BDO (masa przed korektą)")]
        public decimal BDO_Masa_PrzedKorekta { get => fBDO_Masa_PrzedKorekta; set => SetPropertyValue(nameof(BDO_Masa_PrzedKorekta), ref fBDO_Masa_PrzedKorekta, value); }
        [DevExpress.Xpo.DisplayName("BDO (masa po korekcie)")]
        public decimal BDO_Masa_PoKorekcie { get => fBDO_Masa_PoKorekcie; set => SetPropertyValue(nameof(BDO_Masa_PoKorekcie), ref fBDO_Masa_PoKorekcie, value); }
        /// <summary>
        /// Właściwość umożliwa przyjmowanie z firm zwolnionych
        /// </summary>
        [DevExpress.Xpo.DisplayName("Przyjęcie od podmiotu zwolnionego")]
        public bool PrzyjecieOdZwolnionego { get => fPrzyjecieOdZwolnionego; set => SetPropertyValue(nameof(PrzyjecieOdZwolnionego), ref fPrzyjecieOdZwolnionego, value); }
        [DevExpress.Xpo.DisplayName("Wystaw za kontrahenta")]
        public bool WystawZaKontrahenta { get => fWystawZaKontrahenta; set => SetPropertyValue(nameof(WystawZaKontrahenta), ref fWystawZaKontrahenta, value); }
        /// <summary>
        /// Oznacza czy dokument został wysłany w NPOK, jeśli nie to nie ma pozycji
        /// </summary>
        [DevExpress.Xpo.DisplayName("BDO_Ewidencja_PozycjeDokumentu")]
        public bool BDO_Ewidencja_PozycjeDokumentu
        { get => fBDO_Ewidencja_PozycjeDokumentu; set => SetPropertyValue(nameof(BDO_Ewidencja_PozycjeDokumentu), ref fBDO_Ewidencja_PozycjeDokumentu, value); }
        public bool Zaakceptowany { get => fZaakceptowany; set => SetPropertyValue(nameof(Zaakceptowany), ref fZaakceptowany, value); }
        [DevExpress.Xpo.DisplayName("Zgodna z decyzją")]
        public bool ZgodnaZDecyzja { get => fZgodnaZDecyzja; set => SetPropertyValue(nameof(ZgodnaZDecyzja), ref fZgodnaZDecyzja, value); }
        public InstalacjaDocelowa Instalacja { get => fInstalacja; set => SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
        public bool Prowizja { get => fProwizja; set => SetPropertyValue(nameof(Prowizja), ref fProwizja, value); }
        [DevExpress.Xpo.Size(255)]
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }
        [DevExpress.Xpo.DisplayName("Dokument magazynowy (numer)")]
        public string DokumentMagazynowy_Numer { get => fDokumentMagazynowy_Numer; set => SetPropertyValue(nameof(DokumentMagazynowy_Numer), ref fDokumentMagazynowy_Numer, value); }
        [DevExpress.Xpo.Size(255)]
        public string NumerZlecenia { get => fNumerZlecenia; set => SetPropertyValue(nameof(NumerZlecenia), ref fNumerZlecenia, value); }
        [DevExpress.Xpo.DisplayName("Rok ewidencji")]
        public int RokEwidencji { get => fRokEwidencji; set => SetPropertyValue(nameof(RokEwidencji), ref fRokEwidencji, value); }
        /// <summary>
        /// Przechowuje rok kalendarzowy, bez względu na rok ewidencji
        /// </summary>
        [Persistent("rok_kalendarzowy"), DevExpress.Xpo.Size(10)]
        public string RokKalendarzowy { get => fRokKalendarzowy; set => SetPropertyValue(nameof(RokKalendarzowy), ref fRokKalendarzowy, value); }
        public System.DateTime DataUtworzenia { get => fDataUtworzenia; set => SetPropertyValue(nameof(DataUtworzenia), ref fDataUtworzenia, value); }
        /// <summary>
        /// An explicit column name is given, so renaming the property does not rename the column.
        /// </summary>
        [Persistent("data_wystawienia")]
        public System.DateTime DataWystawienia { get => fDataWystawienia; set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        public bool Spalarnia_Online_Wyslana { get => fSpalarnia_Online_Wyslana; set => SetPropertyValue(nameof(Spalarnia_Online_Wyslana), ref fSpalarnia_Online_Wyslana, value); }
        public System.DateTime Spalarnia_Online_DataWyslania { get => fSpalarnia_Online_DataWyslania; set => SetPropertyValue(nameof(Spalarnia_Online_DataWyslania), ref fSpalarnia_Online_DataWyslania, value); }

        /// <summary>
        /// This getter also returns the backing field, so a loaded print date is exposed as stored.
        /// </summary>
        public System.DateTime DataWydruku { get => fDataWydruku; set => SetPropertyValue(nameof(DataWydruku), ref fDataWydruku, value); }

        /// <summary>
        /// Właściwość przechowuje identyfikator firmy transportującej odpady na rzecz wytwórcy
        /// </summary>
		[Persistent("kontrahent_id_transport")]
		public xKontrahent Transportujacy { get => fTransportujacy; set => SetPropertyValue(nameof(Transportujacy), ref fTransportujacy, value); }

        /// <summary>
        /// Właściwość przechowuje clasę zajmującą się przyjmowaniem odpadów
        /// </summary>
		[Persistent("kontrahent_id_przejmujacy")]
		public xKontrahent Przejmujacy { get => fPrzejmujacy; set => SetPropertyValue(nameof(Przejmujacy), ref fPrzejmujacy, value); }
        [DisplayName("Przejmujacy_Oddzial")]
        public xKontrahent_MiejsceDzialalnosci Przejmujacy_Oddzial { get => fPrzejmujacy_Oddzial; set => SetPropertyValue(nameof(Przejmujacy_Oddzial), ref fPrzejmujacy_Oddzial, value); }

        /// <summary>
        /// Identyfikator wytwórcy
        /// </summary>
		[Persistent("kontrahent_id_przekazujacy")]
		public xKontrahent Przekazujacy { get => fPrzekazujacy; set => SetPropertyValue(nameof(Przekazujacy), ref fPrzekazujacy, value); }
		public xKontrahent_MiejsceDzialalnosci Przekazujacy_Miejsce { get => fPrzekazujacy_Miejsce; set => SetPropertyValue(nameof(Przekazujacy_Miejsce), ref fPrzekazujacy_Miejsce, value); }
        /// <summary>
        /// Właściwość informuje o tym że pozycje z dokumentu zostały przeniesione do magazynu (nie dotyczy to fizycznego przeniesienia towaru do magazynu)
        /// Generalnie istnieje przypadki które nie muszą być przekazanie na magazyn, a jednak mimo wszystko w ramch ewidencji muszą się pojawić np. punkt odbioru krajowego
        /// </summary>
        [DisplayName("Rozliczono z magazynem")]
        public bool Magazyn_Rozliczono { get => fMagazyn_Rozliczono; set => SetPropertyValue(nameof(Magazyn_Rozliczono), ref fMagazyn_Rozliczono, value); }
        /// <summary>
        /// Właściwość identyfikuje miejsce gdzie odpady na koniec zagospodarowania powinny trafić
        /// </summary>
        [Persistent("miejsce_przeznaczenia"), Size(512)]
        public string MiejscePrzeznaczenia { get => fMiejscePrzeznaczenia; set => SetPropertyValue(nameof(MiejscePrzeznaczenia), ref fMiejscePrzeznaczenia, value); }
        /// <summary>
        /// Kod odpadu
        /// </summary>
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        /// <summary>
        /// Rodzaj odpadu
        /// </summary>
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu { get => fRodzajOdpadu; set => SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        [DisplayName("Kod Ex")]
        public bool KodOdpadu_Ex { get => fKodOdpadu_Ex; set => SetPropertyValue(nameof(KodOdpadu_Ex), ref fKodOdpadu_Ex, value); }
        [DisplayName("Kod Ex (opis)"), Size(255)]
        public string KodOdpadu_Ex_Opis { get => fKodOdpadu_Ex_Opis; set => SetPropertyValue(nameof(KodOdpadu_Ex_Opis), ref fKodOdpadu_Ex_Opis, value); }
        [Persistent("masa_odpadow")]
        public decimal MasaOdpadow { get => fMasaOdpadow; set => SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        [Persistent("odpady_niebezpieczne")]
        public bool OdpadyNiebezpieczne { get => fOdpadyNiebezpieczne; set => SetPropertyValue(nameof(OdpadyNiebezpieczne), ref fOdpadyNiebezpieczne, value); }
        [DisplayName("Kwit wagowy"), Size(255)]
        public string KwitWagowy_Numer { get => fKwitWagowy_Numer; set => SetPropertyValue(nameof(KwitWagowy_Numer), ref fKwitWagowy_Numer, value); }
        /// <summary>
        /// Właściwość przechowuje identyfikator pozycji w karcie ewidencji AGD/ZSEiE
        /// </summary>
        [Persistent("id_keo_agd")]
        public KEZSEiE KEZSEiE { get => fKEZSEiE; set => SetPropertyValue(nameof(KEZSEiE), ref fKEZSEiE, value); }
        /// <summary>
        /// Właściwość przechowuje identyfikator pozycji w karcie ewidencji odpadu
        /// </summary>
        [Persistent("id_keo")]
        public xKEO KEO { get => fKEO; set => SetPropertyValue(nameof(KEO), ref fKEO, value); }
        [DisplayName("KEOK")]
        public Model.KEOK KEOK { get => fKEOK; set => SetPropertyValue(nameof(KEOK), ref fKEOK, value); }
        /// <summary>
        /// Zapisuje identyfikator pozycji karty ewidencji odpadu
        /// </summary>
        [DisplayName("Identyfikator pozycji karty ewidencji odpadów"), Size(40)]
        public string BDO_KEO_Pozycja { get => fBDO_KEO_Pozycja; set => SetPropertyValue(nameof(BDO_KEO_Pozycja), ref fBDO_KEO_Pozycja, value); }
        [DisplayName("BDO_KEZSEiE_Pozycja"), Size(40)]
        public string BDO_KEZSEiE_Pozycja { get => fBDO_KEZSEiE_Pozycja; set => SetPropertyValue(nameof(BDO_KEZSEiE_Pozycja), ref fBDO_KEZSEiE_Pozycja, value); }
        [DisplayName("BDO_KEOK_Pozycja"), Size(40)]
        public string BDO_KEOK_Pozycja { get => fBDO_KEOK_Pozycja; set => SetPropertyValue(nameof(BDO_KEOK_Pozycja), ref fBDO_KEOK_Pozycja, value); }
        /// <summary>
        /// Oznacza że pozycje z dokumentu zostały wprowadzone na ewidencję odpadów
        /// </summary>
        [DisplayName("BDO (przyjęto na ewidencję odpadów)")]
        public bool BDO_Ewidencja_Przyjeto { get => fBDO_Ewidencja_Przyjeto; set => SetPropertyValue(nameof(BDO_Ewidencja_Przyjeto), ref fBDO_Ewidencja_Przyjeto, value); }
        /// <summary>
        /// Właściwość jest wykorzystywana do wiązania z ewidencją AGD, używana dla dokumentów przyjęcia
        /// </summary>
        [Persistent("id_wzsee")]
        public int WZSEE { get => fWZSEE; set => SetPropertyValue(nameof(WZSEE), ref fWZSEE, value); }
        /// <summary>
        /// Właściwość oznacza identyfikator w ewidencji odpadów
        /// </summary>
        [Persistent("id_keos")]
        public int KEOS { get => fKEOS; set => SetPropertyValue(nameof(KEOS), ref fKEOS, value); }
        /// <summary>
        /// Właściwość oznacza identyfikator w ewidencji demontażu pojazdow
        /// </summary>
        public Allemex.DemontazPojazdow.KEOP KEOP { get => fKEOP; set => SetPropertyValue(nameof(KEOP), ref fKEOP, value); }
        /// <summary>
        /// Komentarz do dokumentu
        /// </summary>
        [Persistent("komentarz"), Size(-1)]
        public string Komentarz { get => fKomentarz; set => SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
        /// <summary>
        /// Oznacza w czyim imieniu wystawiono dokument
        /// </summary>
        [Persistent("zrodlo_pochodzenia")]
        public int ZrodloPochodzenia { get => fZrodloPochodzenia; set => SetPropertyValue(nameof(ZrodloPochodzenia), ref fZrodloPochodzenia, value); }
        /// <summary>
        /// Określa czy są to odpady komunalne, czy nie, wykorzystanywane podczas generowania raportu rocznego
        /// </summary>
        [Persistent("typ_przekazania")]
        public TypPrzekazania TypPrzekazania { get => fTypPrzekazania; set => SetPropertyValue(nameof(TypPrzekazania), ref fTypPrzekazania, value); }
        /// <summary>
        /// Ostatnio używane warunki umowowe
        /// </summary>
        [Size(50)]
        public string Warunek { get => fWarunek; set => SetPropertyValue(nameof(Warunek), ref fWarunek, value); }

        /// <summary>
        /// Właściwość przechowuje obekt reprezentujący magazyn przyporządkowany do dokumentu
        /// </summary>
		[Persistent("id_magazynu")]
		public Magazyn Magazyn { get => fMagazyn; set => SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
        /// <summary>
        /// Wartość netto
        /// </summary>
        [DisplayName("Wartość netto"), Persistent("wartosc_netto")]
        public decimal WartoscNetto { get => fWartoscNetto; set => SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        /// <summary>
        /// Delayed loads the column only on first access. Size(-1) leaves its length unlimited.
        /// </summary>
        [Delayed, Size(-1), DevExpress.Xpo.DisplayName("Wartość (słownie)")]
        public string WartoscNetto_Slownie { get => fWartoscNetto_Slownie; set => SetPropertyValue(nameof(WartoscNetto_Slownie), ref fWartoscNetto_Slownie, value); }
        public decimal KosztMagazynowy { get => fKosztMagazynowy; set => SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        /// <summary>
        /// Identyfikator oddziału do współpracy ze spalarnia
        /// </summary>
        [Persistent("id_oddzialu")]
        public DefinicjaOddzialu Oddzial { get => fOddzial; set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }
        /// <summary>
        /// Numer faktury VAT
        /// </summary>
        [Size(255), Persistent("numer_fvat")]
        public string NumerFVAT { get => fNumerFVAT; set => SetPropertyValue(nameof(NumerFVAT), ref fNumerFVAT, value); }
        public bool Faktura { get => fFaktura; set => SetPropertyValue(nameof(Faktura), ref fFaktura, value); }
        public bool Zaksiegowano { get => fZaksiegowano; set => SetPropertyValue(nameof(Zaksiegowano), ref fZaksiegowano, value); }
        /// <summary>
        /// służy do wyświetlenia zmiennej
        /// </summary>
        [Size(5), Persistent("nazwa_metody")]
        public string NazwaMetody { get => fNazwaMetody; set => SetPropertyValue(nameof(NazwaMetody), ref fNazwaMetody, value); }
        /// <summary>
        /// Właściwosć przechowuje masę sprzętu gdy zostanie przypisany typ sprzęt do dokumentu KPO
        /// </summary>
        [Persistent("masa_sprzetu")]
        public decimal MasaSprzetu { get => fMasaSprzetu; set => SetPropertyValue(nameof(MasaSprzetu), ref fMasaSprzetu, value); }
        [Persistent("typ")]
        public int Typ { get => fTyp; set => SetPropertyValue(nameof(Typ), ref fTyp, value); }
        [Persistent("numer_obcy"), Size(255)]
        public string NumerObcy { get => fNumerObcy; set => SetPropertyValue(nameof(NumerObcy), ref fNumerObcy, value); }
        [Persistent("id_serii")]
        public xKPO_SeriaDokumentow Seria { get => fSeria; set => SetPropertyValue(nameof(Seria), ref fSeria, value); }
        [Persistent("flaga")]
        public int Flaga { get => fFlaga; set => SetPropertyValue(nameof(Flaga), ref fFlaga, value); }
        /// <summary>
        /// Jeśli PZ powstał na podstawie KPO
        /// </summary>
        [DisplayName("Odpady komunalne")]
        public bool OdpadyKomunalne { get => fOdpadyKomunalne; set => SetPropertyValue(nameof(OdpadyKomunalne), ref fOdpadyKomunalne, value); }
        /// <summary>
        /// Jeśli dodatkowo uzytkownik zaznaczył jako OK zbierane
        /// </summary>
        [DisplayName("Odpady komunalne (zebrane)")]
        public bool OdpadyKomunalne_Zebrane { get => fOdpadyKomunalne_Zebrane; set => SetPropertyValue(nameof(OdpadyKomunalne_Zebrane), ref fOdpadyKomunalne_Zebrane, value); }
        [Persistent("bez_magazynu")]
        public bool BezMagazynu { get => fBezMagazynu; set => SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value); }
        [Persistent("notatka"), Size(-1)]
        public string Notatka { get => fNotatka; set => SetPropertyValue(nameof(Notatka), ref fNotatka, value); }
        /// <summary>
        /// Właściwość przechowuje informacje na podstawie jakiego dokumentu został utworzony
        /// </summary>
        [Persistent("TypDokumentuZrodlowego")]
        public int TypDokumentuZrodlowego { get => fTypDokumentuZrodlowego; set => SetPropertyValue(nameof(TypDokumentuZrodlowego), ref fTypDokumentuZrodlowego, value); }
        /// <summary>
        /// These two columns form the source document reference used by ZnajdzDokumenty. Both are
        /// plain ints with no reference check.
        /// </summary>
        [Persistent("IdDokumentuZrodlowego")]
        public int IdDokumentuZrodlowego { get => fIdDokumentuZrodlowego; set => SetPropertyValue(nameof(IdDokumentuZrodlowego), ref fIdDokumentuZrodlowego, value); }
        [Persistent("Wystawil"), DevExpress.Xpo.Size(255)]
        public string Wystawil { get => fWystawil; set => SetPropertyValue(nameof(Wystawil), ref fWystawil, value); }
        /// <summary>
        /// The account that created the card; the reports of one user's cards filter on it.
        /// </summary>
        [Persistent("Uzytkownik_ID")]
        public int Uzytkownik_ID { get => fUzytkownik_ID; set => SetPropertyValue(nameof(Uzytkownik_ID), ref fUzytkownik_ID, value); }
        [Size(255), DevExpress.Xpo.DisplayName("Zmodyfikował")]
        public string Zmodyfikowal { get => fZmodyfikowal; set => SetPropertyValue(nameof(Zmodyfikowal), ref fZmodyfikowal, value); }
        [Persistent("IdBudowy")]
        public Budowa Budowa { get => fBudowa; set => SetPropertyValue(nameof(Budowa), ref fBudowa, value); }
        /// <summary>
        /// Wniosek odzysku przechowuje informację czy rozliczono ten wniosek
        /// </summary>
        public bool Wniosek_Odzysk { get => fWniosek_Odzysk; set => SetPropertyValue(nameof(Wniosek_Odzysk), ref fWniosek_Odzysk, value); }
        [DevExpress.Xpo.DisplayName("Transakcja zagraniczna")]
        public bool TransakcjaZagraniczna { get => fTransakcjaZagraniczna; set => SetPropertyValue(nameof(TransakcjaZagraniczna), ref fTransakcjaZagraniczna, value); }
        [DevExpress.Xpo.DisplayName("Transakcja zagraniczna (rodzaj transportu)")]
        public Dodatki.BDO.ViewModel.RodzajTransportu_ViewModel TransakcjaZagraniczna_RodzajTransportu { get => fTransakcjaZagraniczna_RodzajTransportu; set => SetPropertyValue(nameof(TransakcjaZagraniczna_RodzajTransportu), ref fTransakcjaZagraniczna_RodzajTransportu, value); }
        public bool Wytworzone { get => fWytworzone; set => SetPropertyValue(nameof(Wytworzone), ref fWytworzone, value); }
        public bool Wytworzone_Instalacja { get => fWytworzone_Instalacja; set => SetPropertyValue(nameof(Wytworzone_Instalacja), ref fWytworzone_Instalacja, value); }
        public bool NiePrzenos_Do_ZakladuPrzetwarzania { get => fNiePrzenos_Do_ZakladuPrzetwarzania; set => SetPropertyValue(nameof(NiePrzenos_Do_ZakladuPrzetwarzania), ref fNiePrzenos_Do_ZakladuPrzetwarzania, value); }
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
        public string NumerRejestracyjny { get => fNumerRejestracyjny; set => SetPropertyValue(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); }
        public Allemex.Ustawienia.xPieczatka Firma { get => fFirma; set => SetPropertyValue(nameof(Firma), ref fFirma, value); }
        public bool Wyslano { get => fWyslano; set => SetPropertyValue(nameof(Wyslano), ref fWyslano, value); }
        public System.DateTime DataWyslania { get => fDataWyslania; set => SetPropertyValue(nameof(DataWyslania), ref fDataWyslania, value); }
        public bool Zwrocono { get => fZwrocono; set => SetPropertyValue(nameof(Zwrocono), ref fZwrocono, value); }
        public System.DateTime DataZwrotu { get => fDataZwrotu; set => SetPropertyValue(nameof(DataZwrotu), ref fDataZwrotu, value); }

        /// <summary>
        /// Aggregated means that deleting the card also deletes its waste rows. The association
        /// name must match the one on xKPO_Odpady.
        /// </summary>
        [Association("xKPO-xKPO_Odpady"), Aggregated]
        public XPCollection<xKPO_Odpady> Odpady { get => GetCollection<xKPO_Odpady>(nameof(Odpady)); }
        /// <summary>
        /// Przechowuje pozycje zuzytego sprzetu agd
        /// </summary>
        [Aggregated, Association("xKPO-xKPO_Sprzet")]
		public XPCollection<xKPO_Sprzet> Sprzet { get => GetCollection<xKPO_Sprzet>(nameof(Sprzet)); }
        [DevExpress.Xpo.DisplayName("Masa (ważenia)")]
        public decimal Masa_Wazenia { get => fMasa_Wazenia; set => SetPropertyValue(nameof(Masa_Wazenia), ref fMasa_Wazenia, value); }
        [DevExpress.Xpo.DisplayName("Ważenia (zanieczyszczenia)")]
        public decimal Wazenia_MasaZanieczyszczen { get => fWazenia_MasaZanieczyszczen; set => SetPropertyValue(nameof(Wazenia_MasaZanieczyszczen), ref fWazenia_MasaZanieczyszczen, value); }
        /// <summary>
        /// Właściwość wykorzystywane podczas rozliczania ważeń, informuje o identyfikatorze ważenia + wyciąga dane dotyczące masy zanieczyszczeń
        /// </summary>
        [Association("xKPO-Wazenie")]
        public XPCollection<Wazenie> Wazenia { get => GetCollection<Wazenie>(nameof(Wazenia)); }
        /// <summary>
        /// Właściwość wykorzystywana jako pole wskazujące na obiekt główny dokumentu który grupuje dokumnety i przechowuje wszystkie dodatki
        /// (karty KEOK, faktura, papierki wysyłkowe o Umowa).
        /// </summary>
        [Association("xKPO-xKPO")]
        public xKPO Nadrzedna { get => fNadrzedna; set => SetPropertyValue(nameof(Nadrzedna), ref fNadrzedna, value); }
        /// <summary>
        /// Właściwość wykorzystywana do przechowywania szczególnego rodzaju dokumentu, musi koniecznie posiadać pozycje jak i masę.
        /// przechowuje masę wszystkich pozycji.
        /// </summary>
        public bool Zbiorcza { get => fZbiorcza; set => SetPropertyValue(nameof(Zbiorcza), ref fZbiorcza, value); }
        /// <summary>
        /// Kolekcja kart które wykorzystano do utworzenia nadrzędnej (dokument zbiorczy). tylko szczególne przypadki.
        /// </summary>
        [Association("xKPO-xKPO")]
        public XPCollection<xKPO> KartyWytworcow { get => GetCollection<xKPO>(nameof(KartyWytworcow)); }
        public int Status { get => fStatus; set => SetPropertyValue(nameof(Status), ref fStatus, value); }

		public void PoprawKontekst()
		{

        }
        [DisplayName("Rodzaj płatności")]
        public RodzajPlatnosci RodzajPlatnosci { get => fRodzajPlatnosci; set => SetPropertyValue(nameof(RodzajPlatnosci), ref fRodzajPlatnosci, value); }
        #region konstruktor
        public xKPO()
			: base()
		{

		}

		/// <summary>
		/// This is the constructor XPO uses to load and create objects in a given session.
		/// </summary>
		public xKPO(DevExpress.Xpo.Session session) : base(session)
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
            Uzytkownik_ID = Program.Uzytkownik?.Id ?? 0;
            fNowy = true;
            DataWystawienia = DateTime.Today;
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

        /// <summary>Whether the card is tied to a record card (KEO, KEZSEiE, KEOK or KEOP), as its Karta ewidencji menu links it.</summary>
        public bool CzyPowiazanaZEwidencja()
        {
            return KEO != null || KEZSEiE != null || KEOK != null || KEOP != null;
        }
        /// <summary>
        /// With the default AktualizujPozycje = true, the call also covers the positions, not only
        /// the status.
        /// </summary>
        public Dodatki.ViewModel.Blad_ViewModel BDO_OdswiezStatus(bool AktualizujPozycje=true)
        {
            return null;
        }
        /// <summary>The transfer purpose picked from the purposes (the card's one chosen at the start); cancelling keeps it.</summary>
        public void WybierzCelPrzekazania()
        {
            var Cele = Enum.GetValues(typeof(TypPrzekazania)).Cast<TypPrzekazania>().ToList();
            if (Uniwersalne.OknoWyboru.Wybierz("Wybierz cel przekazania", Cele, TypPrzekazania) is TypPrzekazania Cel) TypPrzekazania = Cel;
        }
        public Dodatki.ViewModel.Blad_ViewModel BDO_Wycofaj()
        {
            return null;
        }
        /// <summary>The vehicle registration number of the card and its lines written as a plate: capitals without spaces or dashes.</summary>
        public void PoprawNumerRejestracyjny()
        {
            string Popraw(string Numer) => Numer == null ? null : new string(Numer.Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();
            NumerRejestracyjny = Popraw(NumerRejestracyjny);
            foreach (xKPO_Odpady p in Odpady) p.NumerRejestracyjny = Popraw(p.NumerRejestracyjny);
            foreach (xKPO_Sprzet p in Sprzet) p.NumerRejestracyjny = Popraw(p.NumerRejestracyjny);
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
            // As an FPOM tied to a register record: a card sent to the register can go only once withdrawn or rejected there.
            xKPO Karta = Sesja.GetObjectByKey<xKPO>(Id);
            return Karta == null || string.IsNullOrEmpty(Karta.BDO_UUID) || Karta.BDO_Status == Dodatki.BDO.ViewModel.StatusKPO.WITHDRAWN || Karta.BDO_Status == Dodatki.BDO.ViewModel.StatusKPO.REJECTED;
        }
        
        /// <summary>
        /// Every card stored again through Zapisz, as the KPO EXP documents' Popraw stores theirs: a
        /// card stored without a number takes its series' next, its masses are its lines'.
        /// </summary>
        public static void Popraw()
        {
            using (var Sesja = new UnitOfWork())
                foreach (xKPO Karta in new XPCollection<xKPO>(Sesja).ToList()) Karta.Zapisz();
        }
        /// <summary>Takes a waste line off the card (its Id kept in DoUsuniecia_Odpady, started when empty, as the KPOK card keeps its removed lines) and sums the card's masses again.</summary>
        public void UsunPozycje(xKPO_Odpady Pozycja)
        {
            if (Pozycja == null) return;
            (DoUsuniecia_Odpady = DoUsuniecia_Odpady ?? new List<int>()).Add(Pozycja.Id);
            Pozycja.Delete();
            Przelicz();
        }
        /// <summary>Takes an equipment line off the card (its Id kept in DoUsuniecia_Sprzet) and sums the card's masses again.</summary>
        public void UsunPozycje(xKPO_Sprzet Pozycja)
        {
            if (Pozycja == null) return;
            (DoUsuniecia_Sprzet = DoUsuniecia_Sprzet ?? new List<int>()).Add(Pozycja.Id);
            Pozycja.Delete();
            Przelicz();
        }
        /// <summary>The card's masses: of its waste lines (as the RIPOK list and the KEO card read them) and of its equipment lines.</summary>
        public void Przelicz()
        {
            MasaOdpadow = Odpady.Sum(p => p.MasaOdpadow);
            MasaSprzetu = Sprzet.Sum(p => p.Masa);
        }

        /// <summary>
        /// Stores the card with its lines, as the card window and the KPO EXP document store theirs:
        /// a card without a number takes its series' next, its year is its date's, its masses are its
        /// lines'; a unit of work is committed. False, with the reason shown, when it could not be stored.
        /// </summary>
        public bool Zapisz()
		{
            try
            {
                xKPO_SeriaDokumentow.GenerujNumer(this);
                RokKalendarzowy = DataWystawienia.Year.ToString();
                Przelicz();
                Save();
                Session.Save(Odpady);
                Session.Save(Sprzet);
                if (Session is UnitOfWork jednostka) jednostka.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                Komunikaty.Blad("Nie zapisano karty " + Numer + ": " + ex.Message);
                return false;
            }
        }


        #endregion
        #endregion
        #region Operacje różne
        #region Operacje związane z drukowaniem

        #region Standardowe wydruki
        private void DokumentyMagazynowe_PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
        }



        /// <summary>The card's issue (WZ) warehouse document printed or previewed.</summary>
        public void Drukuj_WZ(bool Podglad, string uuid)
        {
            DrukujDokumentMagazynowy("WZ", Podglad);
        }

        /// <summary>The card's receipt (PZ) warehouse document printed or previewed.</summary>
        public void Drukuj_PZ(bool Podglad, string uuid)
        {
            DrukujDokumentMagazynowy("PZ", Podglad);
        }

        /// <summary>
        /// The card's warehouse document of that kind (PZ, WZ): its number (the card's one when it is
        /// of that kind, else the kind and the card's number), date, warehouse, contractor and card,
        /// then one row a waste line (goods, code, mass, unit) and an equipment line, with the mass total.
        /// </summary>
        void DrukujDokumentMagazynowy(string Rodzaj, bool Podglad)
        {
            string Tytul = DokumentMagazynowy_Numer != null && DokumentMagazynowy_Numer.StartsWith(Rodzaj + "/") ? DokumentMagazynowy_Numer : Rodzaj + "/" + Numer;
            var wydruk = new Allemex.Wydruki.WydrukListyUniwersalny { DisplayName = Tytul };
            wydruk.DrukujPrzegladTablicyNaglowek.Text = string.Join(Environment.NewLine, Tytul, "Data: " + DataWystawienia.ToShortDateString(), "Magazyn: " + Magazyn?.NazwaMagazynu,
                "Kontrahent: " + KontrahentSouD?.Nazwa, "Karta przekazania odpadu: " + Numer);
            wydruk.DodajWiersz("Towar / sprzęt", "Kod odpadu", "Masa", "Jm");
            foreach (xKPO_Odpady p in Odpady) wydruk.DodajWiersz(p.NazwaTowaru, p.KodOdpadu, p.MasaOdpadow.ToString("N3"), p.Jednostka);
            foreach (xKPO_Sprzet p in Sprzet) wydruk.DodajWiersz(p.NazwaSprzetu, p.KodOdpadu, p.Masa.ToString("N3"), p.Jednostka);
            wydruk.DodajWiersz("Razem", "", (Odpady.Sum(p => p.MasaOdpadow) + Sprzet.Sum(p => p.Masa)).ToString("N3"), "");
            if (Podglad) wydruk.ShowPreviewDialog(); else wydruk.Print();
        }
        #endregion
        #region Inne wydruki
        /// <summary>The horizontal card: its layout KPO_Wydruk_Poziom.repx of the Szablony folder over the card.</summary>
        public DevExpress.XtraReports.UI.XtraReport Drukuj_Poziom(bool Podglad, bool Eksport)
        {
            return Drukuj_Dokument(Podglad, AllemexApp.XtraReport_PrzeniesPlik(new Allemex.Wydruki.KPO_Wydruk_Poziom(), "Szablony"), Eksport);
        }

        #endregion
        #region Generowanie wydruków
       
        /// <summary>
        /// Looks up cards by the IdDokumentuZrodlowego and TypDokumentuZrodlowego pair.
        /// </summary>
        public static List<Allemex.Odpady.xKPO> ZnajdzDokumenty(DevExpress.Xpo.Session Sesja, int IdDokumentu, int TypDokumentu)
        {
            return new List<Allemex.Odpady.xKPO>(new XPCollection<Allemex.Odpady.xKPO>(Sesja, CriteriaOperator.Parse("[IdDokumentuZrodlowego] = ? and [TypDokumentuZrodlowego] = ?", IdDokumentu, TypDokumentu)));
        }

        /// <summary>The printed row of a line: the card's date, the line's quantity, vehicle, goods, unit, prices and description.</summary>
        KPO_PozycjaDrukowana PozycjaDrukowana(decimal Ilosc, string NumerRejestracyjny, string Nazwa, string Jednostka, decimal CenaNetto, decimal KosztMagazynowy, decimal WartoscNetto, string Opis) => new KPO_PozycjaDrukowana
        {
            Data = DataWystawienia, Data_Format = DataWystawienia.ToShortDateString(), Ilosc = Ilosc, Ilosc_Format = Ilosc.ToString("N3"), NumerRejestracyjny = NumerRejestracyjny ?? this.NumerRejestracyjny,
            NazwaTowaru = Nazwa, Jednostka = Jednostka, CenaNetto = CenaNetto, KosztMagazynowy = KosztMagazynowy, WartoscNetto = WartoscNetto, DaneTowaru = Opis
        };

        /// <summary>The equipment lines as printed (the equipment card ZSEiE): pieces of each kind.</summary>
        private List<Allemex.Dodatki.KPO_PozycjaDrukowana> GenerujZSEiE()
        {
            return Sprzet.Select(p => PozycjaDrukowana(p.IloscSztuk, p.NumerRejestracyjny, p.NazwaSprzetu ?? p.NazwaRodzaju, "szt.", p.CenaNetto, p.KosztMagazynowy, p.WartoscNetto, p.OpisTowaru)).ToList();
        }
        /// <summary>The waste lines as printed: their mass.</summary>
        private List<Allemex.Dodatki.KPO_PozycjaDrukowana> GenerujPozycje()
        {
            return Odpady.Select(p => PozycjaDrukowana(p.MasaOdpadow, p.NumerRejestracyjny, p.NazwaTowaru, p.Jednostka, p.CenaNetto, p.KosztMagazynowy, p.WartoscNetto, p.OpisTowaru)).ToList();
        }
        /// <summary>The lines of the card's warehouse document: waste lines by mass, then equipment lines by mass.</summary>
        private List<Allemex.Dodatki.KPO_PozycjaDrukowana> Generuj_PozycjeMagazynowe()
        {
            return GenerujPozycje().Concat(Sprzet.Select(p => PozycjaDrukowana(p.Masa, p.NumerRejestracyjny, p.NazwaSprzetu ?? p.NazwaRodzaju, p.Jednostka, p.CenaNetto, p.KosztMagazynowy, p.WartoscNetto, p.OpisTowaru))).ToList();
        }


        private void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
        }

        /// <summary>
        /// The card's standard printout (WydrukKPO): its number and year, the handing-over,
        /// transporting and receiving parties (a card handing waste over is issued by the company to
        /// its contractor, any other card receives from the contractor), the waste code and kind,
        /// destination and process, and a row for each waste line. Shown in the preview (Podglad),
        /// saved as a PDF in the reports' folder (Eksportuj), else printed.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport Drukuj_Standard1(bool Podglad, bool Eksportuj)
        {
            var Wydruk = new Allemex.Wydruki._2011.WydrukKPO();
            xKontrahent Firma = xWystawca(), Przekazujacy = Rodzaj == RodzajDokumnetu_0_Przetworzone ? Firma : KontrahentSouD, Przejmujacy = Rodzaj == RodzajDokumnetu_0_Przetworzone ? KontrahentSouD : Firma;
            void Strona(xKontrahent Kto, XRLabel Nazwa, XRLabel Adres, XRLabel Regon) { Nazwa.Text = Kto?.Nazwa; Adres.Text = Kto?.SiedzibaFirmy; Regon.Text = Kto?.REGON; }
            Strona(Przekazujacy, Wydruk.NazwaPrzekazujacego, Wydruk.AdresPrzekazujacego, Wydruk.RegonPrzekazujacego);
            Strona(KontrahentNaDok, Wydruk.NazwaTransportujacego, Wydruk.AdresTransportujacego, Wydruk.RegonTransportujacego);
            Strona(Przejmujacy, Wydruk.NazwaPrzejmujacego, Wydruk.AdresPrzejmujacego, Wydruk.RegonPrzejmujacego);
            Wydruk.TytulDokumentu.Text = "KARTA PRZEKAZANIA ODPADU";
            Wydruk.NumerKarty.Text = Numer;
            Wydruk.RokKalendarzowy.Text = DataWystawienia.Year.ToString();
            Wydruk.KodOdpadu.Text = KodOdpadu;
            Wydruk.RodzajOdpadu.Text = OdpadBezJakosci?.Rodzaj ?? RodzajOdpadu;
            Wydruk.MiejscePrzeznaczenia.Text = Instalacja_NazwaPelna;
            Wydruk.RodzajProcesu.Text = NazwaMetody;
            Wydruk.Komentarz.Text = Komentarz;
            Wydruk.DataPrzekazania.Text = DataWystawienia.ToShortDateString();
            for (int i = 0; i < Odpady.Count; i++)
            {
                XRTableRow Wiersz = i == 0 ? Wydruk.TabelaPozycji.Rows[0] : new XRTableRow();
                if (i > 0)
                {
                    Wiersz.Cells.AddRange(new[] { new XRTableCell(), new XRTableCell(), new XRTableCell() });
                    Wydruk.TabelaPozycji.Rows.Add(Wiersz);
                }
                Wiersz.Cells[0].Text = Odpady[i].NazwaTowaru;
                Wiersz.Cells[1].Text = Odpady[i].KodOdpadu;
                Wiersz.Cells[2].Text = Odpady[i].MasaOdpadow + " " + Odpady[i].Jednostka;
            }
            return Wyslij(Wydruk, Podglad, Eksportuj);
        }

        /// <summary>The printout saved as a PDF in the reports' folder (Eksportuj), shown in the preview (Podglad), else printed.</summary>
        DevExpress.XtraReports.UI.XtraReport Wyslij(DevExpress.XtraReports.UI.XtraReport Wydruk, bool Podglad, bool Eksportuj)
        {
            if (Eksportuj)
            {
                System.IO.Directory.CreateDirectory(GlownyDodatek.Folder_RaportyOdpady);
                Wydruk.ExportToPdf(System.IO.Path.Combine(GlownyDodatek.Folder_RaportyOdpady, "KPO " + Base.ProgramInfo.BezZnakow(Numer ?? Id.ToString()) + ".pdf"));
            }
            else if (Podglad) Wydruk.ShowPreview();
            else Wydruk.Print();
            return Wydruk;
        }
        public void Drukuj_Pozioma(bool Podglad, bool Eksportuj)
        {
            Drukuj_Poziom(Podglad, Eksportuj);
        }

        /// <summary>The collective card (its layout KPO_Zbiorcza.repx of the Szablony folder).</summary>
        public DevExpress.XtraReports.UI.XtraReport Drukuj_Zbiorcza(bool Podglad, bool Eksportuj)
        {
            return Drukuj_Dokument(Podglad, new Raporty.KPO_Zbiorcza(), Eksportuj);
        }

        /// <summary>The card of electrical equipment over the processing report (ZPR) the user picks; null when none is picked.</summary>
        public DevExpress.XtraReports.UI.XtraReport Drukuj_ZSEiE(bool Podglad, bool Eksportuj)
        {
            using (var Wybor = new SelectZPR())
                return Wybor.ShowDialog() == DialogResult.OK && Wybor.Dokument != null ? Drukuj_Dokument(Podglad, new Raporty.KPO_ZSEiE(Wybor.Dokument), Eksportuj) : null;
        }

        /// <summary>The summary of the card (Podsumowanie_KPO): its number, date, waste code and mass.</summary>
        public DevExpress.XtraReports.UI.XtraReport Drukuj_Podsumowanie(bool Podglad, bool Eksportuj)
        {
            return Drukuj_Dokument(Podglad, Podsumowanie_KPO.Utworz(DataWystawienia, new List<xKPO> { this }), Eksportuj);
        }
        /// <summary>Two cards on one page (its layout KPO_Dwustronna.repx of the Szablony folder).</summary>
        public DevExpress.XtraReports.UI.XtraReport Drukuj_2Karty(bool Podglad, bool Eksportuj)
        {
            return Drukuj_Dokument(Podglad, new Raporty.KPO_Dwustronna(), Eksportuj);
        }
        /// <summary>
        /// Szablon is the report to fill. Podglad and Eksportuj choose between preview and export.
        /// A template without data of its own prints the card (its fields, and its lines as the
        /// detail member Odpady); the date it shows (DataWydruku_Format) is the card's, as its
        /// printed lines show it.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport Drukuj_Dokument(bool Podglad, DevExpress.XtraReports.UI.XtraReport Szablon, bool Eksportuj)
        {
            if (Szablon == null) return null;
            DataWydruku_Format = DataWystawienia.ToShortDateString();
            if (Szablon.DataSource == null) Szablon.DataSource = new List<xKPO> { this };
            return Wyslij(Szablon, Podglad, Eksportuj);
        }

        /// <summary>
        /// IdentyfikatorWydruku selects which print layout to use: Standard, Pozioma, Zbiorcza,
        /// ZSEiE, Podsumowanie or 2Karty (the tags of the card window's print items); any other prints nothing.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport Drukuj(bool Podglad, string IdentyfikatorWydruku, bool Eksportuj)
        {
            switch (IdentyfikatorWydruku)
            {
                case "Standard": return Drukuj_Standard1(Podglad, Eksportuj);
                case "Pozioma": return Drukuj_Poziom(Podglad, Eksportuj);
                case "Zbiorcza": return Drukuj_Zbiorcza(Podglad, Eksportuj);
                case "ZSEiE": return Drukuj_ZSEiE(Podglad, Eksportuj);
                case "Podsumowanie": return Drukuj_Podsumowanie(Podglad, Eksportuj);
                case "2Karty": return Drukuj_2Karty(Podglad, Eksportuj);
                default: return null;
            }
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

        #region PPS_2 (ZSEiE)
        public xKPO(Session session, Allemex.Dokumenty.ZSEiE.PPS_2 Dokument, bool KopiujStrony) : base(session)
        {
            if (!KopiujStrony || Dokument == null) return;
            Kontrahent = Dokument.Kontrahent;
            Kontrahent_Adres = Dokument.Kontrahent_Adres;
            Fakturujacy = Dokument.Fakturujacy;
            Transportujacy = Dokument.Transportujacy;
            Oddzial = Dokument.Oddzial;
            Wystawiajacy = Dokument.Wystawiajacy;
        }

        public xKPO(Session session, Allemex.Dokumenty.ZSEiE.PPS_2 Dokument, Allemex.Dokumenty.ZSEiE.PPS_2_Odpad Odpad, bool KopiujStrony) : this(session, Dokument, KopiujStrony)
        {
            if (Odpad?.PozycjaKPO != null) Odpady.Add(Odpad.PozycjaKPO);
        }

        public xKPO(Session session, Allemex.Dokumenty.ZSEiE.PPS_2 Dokument, Allemex.Dokumenty.ZSEiE.PPS_2_Sprzet Sprzet, bool KopiujStrony) : this(session, Dokument, KopiujStrony)
        {
            if (Sprzet?.PozycjaKPO != null) this.Sprzet.Add(Sprzet.PozycjaKPO);
        }

        xKontrahent fKontrahent_Adres;
        public xKontrahent Kontrahent_Adres { get => fKontrahent_Adres; set => SetPropertyValue(nameof(Kontrahent_Adres), ref fKontrahent_Adres, value); }

        xKontrahent fFakturujacy;
        public xKontrahent Fakturujacy { get => fFakturujacy; set => SetPropertyValue(nameof(Fakturujacy), ref fFakturujacy, value); }

        string fWystawiajacy;
        [Size(255)]
        public string Wystawiajacy { get => fWystawiajacy; set => SetPropertyValue(nameof(Wystawiajacy), ref fWystawiajacy, value); }

        TypPrzeznaczeniaMagazynuOdpady fPrzeznaczenieMagazyn;
        public TypPrzeznaczeniaMagazynuOdpady PrzeznaczenieMagazyn { get => fPrzeznaczenieMagazyn; set => SetPropertyValue(nameof(PrzeznaczenieMagazyn), ref fPrzeznaczenieMagazyn, value); }

        /// <summary>Whether a waste or equipment line of the card has this waste code.</summary>
        public bool CzyZawieraKodOdpadu(string KodOdpadu)
        {
            foreach (xKPO_Odpady o in Odpady) if (o.KodOdpadu == KodOdpadu) return true;
            foreach (xKPO_Sprzet s in Sprzet) if (s.KodOdpadu == KodOdpadu) return true;
            return false;
        }
        #endregion

        #region Edytor karty (xKPO_Okno)
        /// <summary>The card's kind: a processed-waste card, an intake (1), a collection, a scrap intake.</summary>
        public const int RodzajDokumnetu_0_Przetworzone = 0;
        public const int RodzajDokumnetu_Przyjecie = 1;
        public const int RodzajDokumnetu_Odbior = 2;
        public const int RodzajTransakcji_PrzyjecieZlomu = 3;
        /// <summary>The registry status of a card whose confirmation the receiver has still to give.</summary>
        public const Dodatki.BDO.ViewModel.StatusKPO KPO_BDO_Status_OczekujeNaPotwierdzenie = Dodatki.BDO.ViewModel.StatusKPO.CONFIRMATION_GENERATED;

        int fRodzaj;
        public int Rodzaj { get => fRodzaj; set => SetPropertyValue(nameof(Rodzaj), ref fRodzaj, value); }
        /// <summary>A collection card (Rodzaj RodzajDokumnetu_Odbior).</summary>
        [NonPersistent]
        public bool Odbior => Rodzaj == RodzajDokumnetu_Odbior;

        int fIdKontrahenta;
        /// <summary>The contractor the card is issued for (KontrahentSouD).</summary>
        public int IdKontrahenta { get => fIdKontrahenta; set => SetPropertyValue(nameof(IdKontrahenta), ref fIdKontrahenta, value); }
        xKontrahent fKontrahentSouD;
        public xKontrahent KontrahentSouD { get => fKontrahentSouD; set => SetPropertyValue(nameof(KontrahentSouD), ref fKontrahentSouD, value); }
        /// <summary>The id of KontrahentSouD, null while none is set.</summary>
        [NonPersistent]
        public int? KontrahentSouD_Id => KontrahentSouD?.Id;
        xKontrahent_MiejsceDzialalnosci fKontrahentSouD_MiejsceDzialalnosci;
        public xKontrahent_MiejsceDzialalnosci KontrahentSouD_MiejsceDzialalnosci { get => fKontrahentSouD_MiejsceDzialalnosci; set => SetPropertyValue(nameof(KontrahentSouD_MiejsceDzialalnosci), ref fKontrahentSouD_MiejsceDzialalnosci, value); }
        string fKontrahentSouD_NumerDecyzji;
        [Size(255)]
        public string KontrahentSouD_NumerDecyzji { get => fKontrahentSouD_NumerDecyzji; set => SetPropertyValue(nameof(KontrahentSouD_NumerDecyzji), ref fKontrahentSouD_NumerDecyzji, value); }
        string fKontrahentSouD_Analiza;
        [Size(SizeAttribute.Unlimited)]
        public string KontrahentSouD_Analiza { get => fKontrahentSouD_Analiza; set => SetPropertyValue(nameof(KontrahentSouD_Analiza), ref fKontrahentSouD_Analiza, value); }

        int fIdTransportujacy;
        /// <summary>The transporter (KontrahentNaDok).</summary>
        public int IdTransportujacy { get => fIdTransportujacy; set => SetPropertyValue(nameof(IdTransportujacy), ref fIdTransportujacy, value); }
        xKontrahent fKontrahentNaDok;
        public xKontrahent KontrahentNaDok { get => fKontrahentNaDok; set => SetPropertyValue(nameof(KontrahentNaDok), ref fKontrahentNaDok, value); }
        xKontrahent_MiejsceDzialalnosci fKontrahentNaDok_MiejsceDzialalnosci;
        public xKontrahent_MiejsceDzialalnosci KontrahentNaDok_MiejsceDzialalnosci { get => fKontrahentNaDok_MiejsceDzialalnosci; set => SetPropertyValue(nameof(KontrahentNaDok_MiejsceDzialalnosci), ref fKontrahentNaDok_MiejsceDzialalnosci, value); }
        string fKontrahentNaDok_NumerDecyzji;
        [Size(255)]
        public string KontrahentNaDok_NumerDecyzji { get => fKontrahentNaDok_NumerDecyzji; set => SetPropertyValue(nameof(KontrahentNaDok_NumerDecyzji), ref fKontrahentNaDok_NumerDecyzji, value); }
        string fKontrahentNaDok_Analiza;
        [Size(SizeAttribute.Unlimited)]
        public string KontrahentNaDok_Analiza { get => fKontrahentNaDok_Analiza; set => SetPropertyValue(nameof(KontrahentNaDok_Analiza), ref fKontrahentNaDok_Analiza, value); }

        int fIdKontrahentPrzekazujacy;
        public int IdKontrahentPrzekazujacy { get => fIdKontrahentPrzekazujacy; set => SetPropertyValue(nameof(IdKontrahentPrzekazujacy), ref fIdKontrahentPrzekazujacy, value); }
        xKontrahent fKPO_Platnik;
        public xKontrahent KPO_Platnik { get => fKPO_Platnik; set => SetPropertyValue(nameof(KPO_Platnik), ref fKPO_Platnik, value); }
        DefinicjaOddzialu fKPO_DefinicjaOddzialu;
        public DefinicjaOddzialu KPO_DefinicjaOddzialu { get => fKPO_DefinicjaOddzialu; set => SetPropertyValue(nameof(KPO_DefinicjaOddzialu), ref fKPO_DefinicjaOddzialu, value); }
        int fIdWystawcaDokumentuMagazynowego;
        public int IdWystawcaDokumentuMagazynowego { get => fIdWystawcaDokumentuMagazynowego; set => SetPropertyValue(nameof(IdWystawcaDokumentuMagazynowego), ref fIdWystawcaDokumentuMagazynowego, value); }

        xBDO_RejestrOdzysku fKartaPrzekazania;
        /// <summary>The record card (KEO) the card's waste is entered on.</summary>
        public xBDO_RejestrOdzysku KartaPrzekazania { get => fKartaPrzekazania; set => SetPropertyValue(nameof(KartaPrzekazania), ref fKartaPrzekazania, value); }
        xWniosekZlomu fWniosekZlomu;
        public xWniosekZlomu WniosekZlomu { get => fWniosekZlomu; set => SetPropertyValue(nameof(WniosekZlomu), ref fWniosekZlomu, value); }
        Towar fTowar;
        /// <summary>The goods last chosen for a new waste line.</summary>
        public Towar Towar { get => fTowar; set => SetPropertyValue(nameof(Towar), ref fTowar, value); }
        xKontrahent_PlikRodzajTransportu fRodzajTransportu;
        public xKontrahent_PlikRodzajTransportu RodzajTransportu { get => fRodzajTransportu; set => SetPropertyValue(nameof(RodzajTransportu), ref fRodzajTransportu, value); }
        xKPO fKawalekDokumentu;
        /// <summary>The card this one was split off from; a part keeps the transport kind it was given.</summary>
        public xKPO KawalekDokumentu { get => fKawalekDokumentu; set => SetPropertyValue(nameof(KawalekDokumentu), ref fKawalekDokumentu, value); }

        int? fInstalacja_ID;
        public int? Instalacja_ID { get => fInstalacja_ID; set => SetPropertyValue(nameof(Instalacja_ID), ref fInstalacja_ID, value); }
        string fInstalacja_NazwaPelna;
        [Size(512)]
        public string Instalacja_NazwaPelna { get => fInstalacja_NazwaPelna; set => SetPropertyValue(nameof(Instalacja_NazwaPelna), ref fInstalacja_NazwaPelna, value); }
        string fInstalacja_NazwaSkrocona;
        [Size(255)]
        public string Instalacja_NazwaSkrócona { get => fInstalacja_NazwaSkrocona; set => SetPropertyValue(nameof(Instalacja_NazwaSkrócona), ref fInstalacja_NazwaSkrocona, value); }
        int? fIdInstalacji;
        public int? IdInstalacji { get => fIdInstalacji; set => SetPropertyValue(nameof(IdInstalacji), ref fIdInstalacji, value); }
        int? fInstalacjaUsuwajaca_ID;
        public int? InstalacjaUsuwajaca_ID { get => fInstalacjaUsuwajaca_ID; set => SetPropertyValue(nameof(InstalacjaUsuwajaca_ID), ref fInstalacjaUsuwajaca_ID, value); }
        bool fWlasnaInstalacja;
        public bool WlasnaInstalacja { get => fWlasnaInstalacja; set => SetPropertyValue(nameof(WlasnaInstalacja), ref fWlasnaInstalacja, value); }
        string fInstalacjaMalych_NazwaSkrocona;
        [Size(255)]
        public string InstalacjaMalych_NazwaSkrócona { get => fInstalacjaMalych_NazwaSkrocona; set => SetPropertyValue(nameof(InstalacjaMalych_NazwaSkrócona), ref fInstalacjaMalych_NazwaSkrocona, value); }
        string fNumerPozwoleniaMalych;
        [Size(255)]
        public string NumerPozwoleniaMalych { get => fNumerPozwoleniaMalych; set => SetPropertyValue(nameof(NumerPozwoleniaMalych), ref fNumerPozwoleniaMalych, value); }
        System.DateTime fDataObowiazywaniaMalych;
        public System.DateTime DataObowiazywaniaMalych { get => fDataObowiazywaniaMalych; set => SetPropertyValue(nameof(DataObowiazywaniaMalych), ref fDataObowiazywaniaMalych, value); }

        bool fWlasneTransportowanie;
        public bool WlasneTransportowanie { get => fWlasneTransportowanie; set => SetPropertyValue(nameof(WlasneTransportowanie), ref fWlasneTransportowanie, value); }
        System.DateTime? fDataTransportu;
        public System.DateTime? DataTransportu { get => fDataTransportu; set => SetPropertyValue(nameof(DataTransportu), ref fDataTransportu, value); }
        System.DateTime? fDataOPlanowanymTransporcie;
        public System.DateTime? DataOPlanowanymTransporcie { get => fDataOPlanowanymTransporcie; set => SetPropertyValue(nameof(DataOPlanowanymTransporcie), ref fDataOPlanowanymTransporcie, value); }
        string fNrUmowy;
        [Size(255)]
        public string NrUmowy { get => fNrUmowy; set => SetPropertyValue(nameof(NrUmowy), ref fNrUmowy, value); }

        string fNumerBDO;
        /// <summary>The card's request number in the registry.</summary>
        [Size(50)]
        public string NumerBDO { get => fNumerBDO; set => SetPropertyValue(nameof(NumerBDO), ref fNumerBDO, value); }
        System.DateTime? fDataBDO;
        /// <summary>When the card was entered in the registry (null for produced waste not yet entered).</summary>
        public System.DateTime? DataBDO { get => fDataBDO; set => SetPropertyValue(nameof(DataBDO), ref fDataBDO, value); }
        string fBDO_Ewidencja_Przyjeto_UUID;
        [Size(255)]
        public string BDO_Ewidencja_Przyjeto_UUID { get => fBDO_Ewidencja_Przyjeto_UUID; set => SetPropertyValue(nameof(BDO_Ewidencja_Przyjeto_UUID), ref fBDO_Ewidencja_Przyjeto_UUID, value); }
        bool fKodOdpadu_Ex_Blokada;
        /// <summary>The own-code description may not be edited.</summary>
        public bool KodOdpadu_Ex_Blokada { get => fKodOdpadu_Ex_Blokada; set => SetPropertyValue(nameof(KodOdpadu_Ex_Blokada), ref fKodOdpadu_Ex_Blokada, value); }
        /// <summary>The card's waste code is missing from the registry's catalogue (its entry has no registry id), which locks the card's lines.</summary>
        [NonPersistent]
        public bool KodOdpadu_BDO_Nie_Istnieje_Zablokuj_Edycje_Pozycji_Dokumentu => !string.IsNullOrEmpty(KodOdpadu) && !KodOdpadu.DataBDO;

        /// <summary>The documents linked to the card (warehouse documents the save writes, requests, cards), kept while the card is edited.</summary>
        [NonPersistent]
        public List<XPBaseObject> xListaDokumentow { get; set; } = new List<XPBaseObject>();

        /// <summary>The registry's PDF files of the card (confirmations and forms).</summary>
        [Association("xKPO-Prace_PlikiPDF")]
        public XPCollection<xKPO_PlikPDF> Prace_PlikiPDF { get => GetCollection<xKPO_PlikPDF>(nameof(Prace_PlikiPDF)); }

        /// <summary>The issuer of the card: the company as a contractor (the contractor with its stamp's NIP); null when there is none.</summary>
        public xKontrahent xWystawca()
        {
            string NIP = Allemex.Ustawienia.xPieczatka.Pobierz(Session)?.NIP;
            return string.IsNullOrEmpty(NIP) ? null : Session.FindObject<xKontrahent>(CriteriaOperator.Parse("[NIP] = ?", NIP));
        }

        /// <summary>The goods a waste line of the card can take (those not blocked).</summary>
        public IEnumerable<Towar> xDostepneTowary(Session Sesja)
        {
            return new XPCollection<Towar>(Sesja, CriteriaOperator.Parse(Towar.Filtr(xLogowanie.Firma_Pobierz().Gmina.Numer)));
        }

        /// <summary>Stores the card's waste lines with the card's number, date and warehouse, each on the card's record card (KEO) unless it has its own.</summary>
        public void xZapiszOdpady()
        {
            foreach (xKPO_Odpady Pozycja in Odpady)
            {
                Pozycja.Dokument = this;
                Pozycja.Numer = Numer;
                Pozycja.Data = DataWystawienia;
                Pozycja.Magazyn = Magazyn;
                Pozycja.KEO = Pozycja.KEO ?? KEO;
                Pozycja.Save();
            }
        }

        /// <summary>
        /// Reads the card anew from its store, unless it is saved in its unit of work and not yet
        /// committed: then it keeps what was saved, which the store doesn't hold yet (the editor
        /// saves and reloads the card at each step of its save).
        /// </summary>
        public override void Reload()
        {
            if (Session.IsObjectToSave(this)) return;
            base.Reload();
        }

        /// <summary>Notes the card's warehouse document (the card itself, which carries the warehouse number) on its list of linked documents, unless the card is kept off the warehouse.</summary>
        public void xZapiszDokumentMagazynowy()
        {
            if (BezMagazynu) return;
            xListaDokumentow.Add(this);
        }

        /// <summary>
        /// The stored card's effect in its warehouse, in place of the one it had: a card handing
        /// waste over issues each waste line from the warehouse's receipts of its goods and code
        /// (oldest first, as far as they hold); any other card receives each line (its receipt
        /// kept and updated); a card kept off the warehouse, or without one, has none.
        /// </summary>
        public void UstawSkutekMagazynowy()
        {
            int Typ = (int)Allemex.Dodatki.TypDokumentu.KPO;
            bool WMagazynie = !BezMagazynu && Magazyn != null, Wydanie = Rodzaj == RodzajDokumnetu_0_Przetworzone;
            List<xKPO_Odpady> Linie = Odpady.ToList();
            CriteriaOperator Karty = CriteriaOperator.Parse("DokumentId = ? And TypDokumentu = ?", Id, Typ);
            Session.Delete(new XPCollection<MagazynOdpady_Wydanie>(Session, Karty).ToList());
            MagazynOdpady_Przyjecie.UsunPozaPozycjami(Session, Typ, Id, WMagazynie && !Wydanie ? Linie.Select(l => l.Id) : new int[0]);
            if (!WMagazynie) return;
            foreach (xKPO_Odpady Pozycja in Linie)
            {
                if (!Wydanie)
                {
                    MagazynOdpady_Przyjecie.ZapiszDlaPozycji(Session, Typ, Id, Pozycja.Id, Magazyn.Id, Numer, DataWystawienia, Pozycja.NazwaTowaru, Pozycja.KodOdpadu,
                        Pozycja.RodzajOdpadu, Pozycja.MasaOdpadow, Pozycja.Jednostka, Pozycja.CenaNetto, KontrahentSouD?.Nazwa);
                    continue;
                }
                MagazynOdpady_Przyjecie.Wydaj(MagazynOdpady_Przyjecie.PrzyjeciaTowaru(Session, Magazyn.Id, Pozycja.NazwaTowaru, Pozycja.KodOdpadu), Pozycja.MasaOdpadow,
                    (Przyjecie, Ilosc) => new MagazynOdpady_Wydanie(Session) { MagazynOdpady_Przyjecie = Przyjecie, IdMagazynu = Magazyn.Id, DokumentId = Id, IdPozycjiDokumentu = Pozycja.Id, TypDokumentu = Typ, DataWydania = DataWystawienia, WydanaMasa = Ilosc, CenaNetto = Przyjecie.CenaNetto, KodOdpadu = Pozycja.KodOdpadu, Kontrahent = KontrahentSouD?.Nazwa });
            }
        }

        /// <summary>Registry actions on the card: each asks the registry, which fails here as a missing server does.</summary>
        public bool StatusBDO_ZaplanujTransport() => xBDO_API.Wyslij(this, "ZaplanujTransport");
        public bool StatusBDO_Zatwierdz() => xBDO_API.Wyslij(this, "Zatwierdz");
        public void BDO_PrzyjmijDoEwidencji() => xBDO_API.Wyslij(this, "PrzyjmijDoEwidencji");
        public void BDO_ZaproponujKorekte() => xBDO_API.Wyslij(this, "ZaproponujKorekte");
        public void BDO_Odrzuc() => xBDO_API.Wyslij(this, "Odrzuc");
        public void BDO_PotwierdzTransport() => xBDO_API.Wyslij(this, "PotwierdzTransport");
        #endregion

        #region Karta z rejestru (import kart BDO_KPO_StanEwidencji_KPO)
        Dodatki.BDO.ViewModel.Oddzial_ViewModel fMPD;
        /// <summary>The place of business the card belongs to (not stored).</summary>
        [NonPersistent]
        public Dodatki.BDO.ViewModel.Oddzial_ViewModel MPD { get => fMPD; set => fMPD = value; }
        /// <summary>The card's waste code as the code list keeps it (the code without its quality); null when the list lacks it.</summary>
        [NonPersistent]
        public xKodOdpadu OdpadBezJakosci => Session.FindObject<xKodOdpadu>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Kod = ?", KodOdpadu));
        bool fOperacjaPrzekazanie;
        /// <summary>The card hands waste over (true) rather than records its own production.</summary>
        public bool OperacjaPrzekazanie { get => fOperacjaPrzekazanie; set => SetPropertyValue(nameof(OperacjaPrzekazanie), ref fOperacjaPrzekazanie, value); }
        /// <summary>The kind of handing over of the card with the cards of that kind.</summary>
        [NonPersistent]
        public KPO_RodzajPrzekazania Wielkosc_RodzajPrzekazania => new KPO_RodzajPrzekazania(Session, TypPrzekazania);
        /// <summary>The card's quantity for the warehouse: its waste mass.</summary>
        [NonPersistent]
        public decimal IloscMagawyny => MasaOdpadow;
        /// <summary>The card's date: its date of issue.</summary>
        [NonPersistent]
        public DateTime Data => DataWystawienia;
        /// <summary>The card's number in the program.</summary>
        [NonPersistent]
        public string Gid_Numer => Numer;
        /// <summary>The card's identifier in the register (BDO).</summary>
        public string KPO_GetBDO_12() => BDO_UUID;
        /// <summary>When the card's status in the register last changed.</summary>
        public DateTime KPO_GetDataZmianyStatusu() => BDO_DataModyfikacji;
        /// <summary>The card's waste lines.</summary>
        public List<xKPO_Odpady> KPO_GetBDO_Odpady() => new List<xKPO_Odpady>(Odpady);
        /// <summary>The card's waste lines with their warehouse issues.</summary>
        public List<xKPO_Odpady> KPO_GetBDO_Operacje() => new List<xKPO_Odpady>(System.Linq.Enumerable.Where(Odpady, p => p.IloscMagazynowa_Rozchod != 0));
        /// <summary>The cards made from this card (their source document is this one).</summary>
        public List<xKPO> KPO_GetDokumentPowiazany() => new List<xKPO>(new XPCollection<xKPO>(Session, CriteriaOperator.Parse("IdDokumentuZrodlowego = ? And Id <> ?", Id, Id)));
        #endregion
    }
    #endregion
}
