using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Allemex.Odpady.Model;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
    /// <summary>
    /// Maps the class to table dokumenty_keo. With optimistic locking on, XPO keeps a lock column
    /// and rejects saving a card that another session changed after it was loaded.
    /// </summary>
    [Persistent("dokumenty_keo")]
    [OptimisticLocking(true)]
    public class xKEO : XPLiteObject
    {
        /// <summary>
        /// Backing field of the key. Key(true) on Id lets the database generate it, so a new card
        /// has 0 here until it is first stored.
        /// </summary>
        private int fId;
        private xPieczatka fFirma;
        private DateTime fBDO_DataAktualizacji;
        private string fBDO_UUID;
        private string fBDO_Numer;
        private bool fArchiwalna;
        private string fNumer;
        private bool fNieaktywna;
        private bool fKodOdpadu_Ex;
        private string fKodOdpadu_Ex_Opis;
        private int fFlaga;
        private string fRokKalendarzowy;
        private string fKodOdpadu;
        private int fBDO_KodOdpadu;
        /// <summary>
        /// These BDO_Razem_* totals are in Mg. BDO_UaktualnijPodsumowanie fills all of them from
        /// the monthly summaries except the opening balance. The opening balance is set from
        /// outside and is the base of both the closing balance and the available mass.
        /// </summary>
        private decimal fBDO_Razem_BilansOtwarcia;
        private decimal fBDO_Razem_Przyjeto;
        private decimal fBDO_Razem_Wytworzono;
        private decimal fBDO_Razem_Wytworzono_Instalacja;
        private decimal fBDO_Razem_Wytworzono_PozaInstalacjami;
        private decimal fBDO_Razem_Przetworzono;
        private decimal fBDO_Razem_Przekazano;
        /// <summary>
        /// Holds the stock of the latest monthly summary, not a sum. KEO_PrzeliczDostepnaMase
        /// subtracts it from the permitted momentary state.
        /// </summary>
        private decimal fBDO_StanMagazynowy;
        private string fRodzajOdpadu;
        private decimal fZawartoscPCB;
        private bool fDzialalnoscW;
        private bool fDzialalnoscZb;
        private bool fDzialalnoscOd;
        private bool fDzialalnoscUn;
        private bool fDzialalnoscOK;
        private DateTime fDataWystawienia;
        private bool fEwidencjaPapierowa;
        private string fKomentarz;
        private xKEO_SeriaDokumentow fSeria;
        private string fGmina;
        private string fPowiat;
        private string fWojewodztwo;
        private string fMiasto;
        private string fKodPocztowy;
        private Budowa fBudowa;
        private DefinicjaOddzialu fOddzial;
        private bool fMoznaUsunac;
        private bool fZamianaNaBezpieczny;
        private string fZamianaNaBezpieczny_Opis;
        /// <summary>
        /// Each decision limit has a "_Pozostalo" remainder that only KEO_PrzeliczDostepnaMase
        /// writes. A remainder keeps its old value until that method runs, and it goes negative
        /// once the stock or the received mass passes the limit.
        /// </summary>
        private decimal fStanChwilowy_Decyzja;
        private decimal fStanChwilowy_Decyzja_Pozostalo;
        private decimal fZebrane_Decyzja;
        private decimal fZebrane_Decyzja_Pozostalo;
        /// <summary>
        /// Backs the non-persistent DostepnaMasa. It starts at 0 for every loaded card and holds a
        /// value only after KEO_WyliczDostepnaMase has run on that instance.
        /// </summary>
        private decimal fDostepnaMasa;
        /// <summary>
        /// The Razem_* fields back non-persistent totals. Nothing in this class computes them, so
        /// they keep whatever a caller last set, and they start at 0 after loading.
        /// </summary>
        private decimal fRazem_Wytworzono;
        private decimal fRazem_Przyjeto;
        private decimal fRazem_Gospodarowanie_Masa;
        private decimal fRazem_PonowneUzycie;
        private decimal fRazem_Przekazano;
        private decimal fRazem_Komunalne;

        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }
        public xPieczatka Firma { get { return fFirma; } set { SetPropertyValue<xPieczatka>("Firma", ref fFirma, value); } }
        [DisplayName("BDO (Data aktualizacji)")]
        public DateTime BDO_DataAktualizacji { get { return fBDO_DataAktualizacji; } set { SetPropertyValue<DateTime>("BDO_DataAktualizacji", ref fBDO_DataAktualizacji, value); } }
        [DisplayName("BDO_UUID"), Size(40)]
        public string BDO_UUID { get { return fBDO_UUID; } set { SetPropertyValue<string>("BDO_UUID", ref fBDO_UUID, value); } }
        [DisplayName("BDO_Numer"), Size(255)]
        public string BDO_Numer { get { return fBDO_Numer; } set { SetPropertyValue<string>("BDO_Numer", ref fBDO_Numer, value); } }
        [DisplayName("Archiwalna")]
        public bool Archiwalna { get { return fArchiwalna; } set { SetPropertyValue<bool>("Archiwalna", ref fArchiwalna, value); } }
        [Size(255)]
        public string Numer { get { return fNumer; } set { SetPropertyValue<string>("Numer", ref fNumer, value); } }
        public bool Nieaktywna { get { return fNieaktywna; } set { SetPropertyValue<bool>("Nieaktywna", ref fNieaktywna, value); } }
        [DisplayName("Kod Ex")]
        public bool KodOdpadu_Ex { get { return fKodOdpadu_Ex; } set { SetPropertyValue<bool>("KodOdpadu_Ex", ref fKodOdpadu_Ex, value); } }
        [DisplayName("Kod Ex (opis)"), Size(255)]
        public string KodOdpadu_Ex_Opis { get { return fKodOdpadu_Ex_Opis; } set { SetPropertyValue<string>("KodOdpadu_Ex_Opis", ref fKodOdpadu_Ex_Opis, value); } }
        public int Flaga { get { return fFlaga; } set { SetPropertyValue<int>("Flaga", ref fFlaga, value); } }
        [Persistent("rok_kalendarzowy"), Size(10)]
        public string RokKalendarzowy { get { return fRokKalendarzowy; } set { SetPropertyValue<string>("RokKalendarzowy", ref fRokKalendarzowy, value); } }
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); } }
        [DisplayName("BDO_KodOdpadu")]
        public int BDO_KodOdpadu { get { return fBDO_KodOdpadu; } set { SetPropertyValue<int>("BDO_KodOdpadu", ref fBDO_KodOdpadu, value); } }
        [DisplayName("BDO (bilans otwarcia) [Mg]")]
        public decimal BDO_Razem_BilansOtwarcia { get { return fBDO_Razem_BilansOtwarcia; } set { SetPropertyValue<decimal>("BDO_Razem_BilansOtwarcia", ref fBDO_Razem_BilansOtwarcia, value); } }
        [DisplayName("BDO (przyjęto) [Mg]")]
        public decimal BDO_Razem_Przyjeto { get { return fBDO_Razem_Przyjeto; } set { SetPropertyValue<decimal>("BDO_Razem_Przyjeto", ref fBDO_Razem_Przyjeto, value); } }
        [DisplayName("BDO (wytworzono) [Mg]")]
        public decimal BDO_Razem_Wytworzono { get { return fBDO_Razem_Wytworzono; } set { SetPropertyValue<decimal>("BDO_Razem_Wytworzono", ref fBDO_Razem_Wytworzono, value); } }
        [DisplayName("BDO (wytworzono w instalacjach) [Mg]")]
        public decimal BDO_Razem_Wytworzono_Instalacja { get { return fBDO_Razem_Wytworzono_Instalacja; } set { SetPropertyValue<decimal>("BDO_Razem_Wytworzono_Instalacja", ref fBDO_Razem_Wytworzono_Instalacja, value); } }
        [DisplayName("BDO (wytworzono poza instalacjami) [Mg]")]
        public decimal BDO_Razem_Wytworzono_PozaInstalacjami { get { return fBDO_Razem_Wytworzono_PozaInstalacjami; } set { SetPropertyValue<decimal>("BDO_Razem_Wytworzono_PozaInstalacjami", ref fBDO_Razem_Wytworzono_PozaInstalacjami, value); } }
        [DisplayName("BDO (przetworzono) [Mg]")]
        public decimal BDO_Razem_Przetworzono { get { return fBDO_Razem_Przetworzono; } set { SetPropertyValue<decimal>("BDO_Razem_Przetworzono", ref fBDO_Razem_Przetworzono, value); } }
        [DisplayName("BDO (przekazano) [Mg]")]
        public decimal BDO_Razem_Przekazano { get { return fBDO_Razem_Przekazano; } set { SetPropertyValue<decimal>("BDO_Razem_Przekazano", ref fBDO_Razem_Przekazano, value); } }
        [DisplayName("BDO (stan magazynu) [Mg]")]
        public decimal BDO_StanMagazynowy { get { return fBDO_StanMagazynowy; } set { SetPropertyValue<decimal>("BDO_StanMagazynowy", ref fBDO_StanMagazynowy, value); } }
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); } }
        [Persistent("zawartosc_pcb")]
        public decimal ZawartoscPCB { get { return fZawartoscPCB; } set { SetPropertyValue<decimal>("ZawartoscPCB", ref fZawartoscPCB, value); } }
        [Persistent("dzialalnosc_w")]
        public bool DzialalnoscW { get { return fDzialalnoscW; } set { SetPropertyValue<bool>("DzialalnoscW", ref fDzialalnoscW, value); } }
        [Persistent("dzialalnosc_zb")]
        public bool DzialalnoscZb { get { return fDzialalnoscZb; } set { SetPropertyValue<bool>("DzialalnoscZb", ref fDzialalnoscZb, value); } }
        [Persistent("dzialalnosc_od")]
        public bool DzialalnoscOd { get { return fDzialalnoscOd; } set { SetPropertyValue<bool>("DzialalnoscOd", ref fDzialalnoscOd, value); } }
        [Persistent("dzialalnosc_un")]
        public bool DzialalnoscUn { get { return fDzialalnoscUn; } set { SetPropertyValue<bool>("DzialalnoscUn", ref fDzialalnoscUn, value); } }
        public bool DzialalnoscOK { get { return fDzialalnoscOK; } set { SetPropertyValue<bool>("DzialalnoscOK", ref fDzialalnoscOK, value); } }
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); } }
        [DisplayName("Ewidencja papierowa")]
        public bool EwidencjaPapierowa { get { return fEwidencjaPapierowa; } set { SetPropertyValue<bool>("EwidencjaPapierowa", ref fEwidencjaPapierowa, value); } }
        [Size(SizeAttribute.Unlimited)]
        public string Komentarz { get { return fKomentarz; } set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); } }
        [Persistent("id_serii")]
        public xKEO_SeriaDokumentow Seria { get { return fSeria; } set { SetPropertyValue<xKEO_SeriaDokumentow>("Seria", ref fSeria, value); } }
        [Size(255)]
        public string Gmina { get { return fGmina; } set { SetPropertyValue<string>("Gmina", ref fGmina, value); } }
        [Size(255)]
        public string Powiat { get { return fPowiat; } set { SetPropertyValue<string>("Powiat", ref fPowiat, value); } }
        [Size(255)]
        public string Wojewodztwo { get { return fWojewodztwo; } set { SetPropertyValue<string>("Wojewodztwo", ref fWojewodztwo, value); } }
        [Size(255)]
        public string Miasto { get { return fMiasto; } set { SetPropertyValue<string>("Miasto", ref fMiasto, value); } }
        [Persistent("kod_pocztowy"), Size(255)]
        public string KodPocztowy { get { return fKodPocztowy; } set { SetPropertyValue<string>("KodPocztowy", ref fKodPocztowy, value); } }
        [Persistent("IdBudowy")]
        public Budowa Budowa { get { return fBudowa; } set { SetPropertyValue<Budowa>("Budowa", ref fBudowa, value); } }
        [Persistent("id_oddzialu")]
        public DefinicjaOddzialu Oddzial { get { return fOddzial; } set { SetPropertyValue<DefinicjaOddzialu>("Oddzial", ref fOddzial, value); } }
        [DisplayName("Można usunąć")]
        public bool MoznaUsunac { get { return fMoznaUsunac; } set { SetPropertyValue<bool>("MoznaUsunac", ref fMoznaUsunac, value); } }
        [DisplayName("Zamiana na bezpieczny")]
        public bool ZamianaNaBezpieczny { get { return fZamianaNaBezpieczny; } set { SetPropertyValue<bool>("ZamianaNaBezpieczny", ref fZamianaNaBezpieczny, value); } }
        [DisplayName("Zamiana na bezpieczny (opis)"), Size(512)]
        public string ZamianaNaBezpieczny_Opis { get { return fZamianaNaBezpieczny_Opis; } set { SetPropertyValue<string>("ZamianaNaBezpieczny_Opis", ref fZamianaNaBezpieczny_Opis, value); } }
        [DisplayName("Dopuszczalny stan chwilowy [Mg]")]
        public decimal StanChwilowy_Decyzja { get { return fStanChwilowy_Decyzja; } set { SetPropertyValue<decimal>("StanChwilowy_Decyzja", ref fStanChwilowy_Decyzja, value); } }
        [DisplayName("Pozostały stan chwilowy [Mg]")]
        public decimal StanChwilowy_Decyzja_Pozostalo { get { return fStanChwilowy_Decyzja_Pozostalo; } set { SetPropertyValue<decimal>("StanChwilowy_Decyzja_Pozostalo", ref fStanChwilowy_Decyzja_Pozostalo, value); } }
        [DisplayName("Ilość dopuszczona do zebrania [Mg]")]
        public decimal Zebrane_Decyzja { get { return fZebrane_Decyzja; } set { SetPropertyValue<decimal>("Zebrane_Decyzja", ref fZebrane_Decyzja, value); } }
        [DisplayName("Pozostało do zebrania [Mg]")]
        public decimal Zebrane_Decyzja_Pozostalo { get { return fZebrane_Decyzja_Pozostalo; } set { SetPropertyValue<decimal>("Zebrane_Decyzja_Pozostalo", ref fZebrane_Decyzja_Pozostalo, value); } }
        /// <summary>
        /// Each association is aggregated. XPO saves these children together with the card and
        /// deletes them when the card is deleted, so removing a card also removes its summaries and
        /// entries.
        /// </summary>
        [Association("xKEO-xKEO_Bilans")]
        [Aggregated]
        public XPCollection<xKEO_Bilans> Bilans { get { return GetCollection<xKEO_Bilans>("Bilans"); } }
        /// <summary>
        /// The user's own monthly entries. KEO_WyliczDostepnaMase adds them to the available mass,
        /// and KEO_PrzepiszPozycje deletes and rebuilds them from the monthly summaries.
        /// </summary>
        [Association("xKEO-xKEO_PozycjaUzytkownika")]
        [Aggregated]
        public XPCollection<xKEO_PozycjaUzytkownika> PozycjeUzytkownika { get { return GetCollection<xKEO_PozycjaUzytkownika>("PozycjeUzytkownika"); } }
        [Association("xKEO-xKEO_BDO_Przyjecie")]
        [Aggregated]
        public XPCollection<xKEO_BDO_Przyjecie> BDO_Przyjecia { get { return GetCollection<xKEO_BDO_Przyjecie>("BDO_Przyjecia"); } }
        [Association("xKEO-xKEO_BDO_Przekazanie")]
        [Aggregated]
        public XPCollection<xKEO_BDO_Przekazanie> BDO_Przekazania { get { return GetCollection<xKEO_BDO_Przekazanie>("BDO_Przekazania"); } }
        [Association("xKEO-xKEO_BDO_Wytworzone")]
        [Aggregated]
        public XPCollection<xKEO_BDO_Wytworzone> BDO_Wytworzenia { get { return GetCollection<xKEO_BDO_Wytworzone>("BDO_Wytworzenia"); } }
        [Association("xKEO-xKEO_BDO_Przetworzone")]
        [Aggregated]
        public XPCollection<xKEO_BDO_Przetworzone> BDO_Przetworzenia { get { return GetCollection<xKEO_BDO_Przetworzone>("BDO_Przetworzenia"); } }
        /// <summary>
        /// Monthly register summaries, one per month by their Miesiac date. They are the only
        /// source of BDO_UaktualnijPodsumowanie and KEO_PrzepiszPozycje.
        /// </summary>
        [Association("xKEO-xKEO_BDO_PodsumowanieMiesieczne")]
        [Aggregated]
        public XPCollection<xKEO_BDO_PodsumowanieMiesieczne> PodsumowanieMiesieczne { get { return GetCollection<xKEO_BDO_PodsumowanieMiesieczne>("PodsumowanieMiesieczne"); } }

        [DelayedAttribute]
        [NonPersistent]
        public bool KEOP_Drukuj_PelneDaneBudowy { get; set; }
        /// <summary>
        /// Set through SetPropertyValue, so bound views are notified when KEO_WyliczDostepnaMase
        /// writes it, even though the value is never stored.
        /// </summary>
        [NonPersistent]
        public decimal DostepnaMasa { get { return fDostepnaMasa; } set { SetPropertyValue<decimal>("DostepnaMasa", ref fDostepnaMasa, value); } }
        /// <summary>
        /// The card's calendar year as a number (RokKalendarzowy keeps it as text): 0 when the text
        /// is empty or not a number; setting it writes the text.
        /// </summary>
        /// <summary>The year the record cards of the given calendar year are dated in.</summary>
        public static int DataKartyEwidencji(int Rok) => Rok;
        /// <summary>
        /// Parses the stored text on every read. For example, "2023" gives 2023, while null, "" or
        /// "2023r" give 0. Setting 2024 writes "2024", which fits the 10-character column.
        /// </summary>
        [NonPersistent]
        public int Rok { get { int rok; return int.TryParse(RokKalendarzowy, out rok) ? rok : 0; } set { RokKalendarzowy = value.ToString(); } }

        // Read and set by the transfer protocol window's save (ProtokolPrzekazania_OF_Okno).
        /// <summary>The card is not stored yet.</summary>
        [NonPersistent]
        public bool Nowy => IsNewObject;
        /// <summary>
        /// Neither this field's property nor Kontrahent and KontrahentNazwa below carries
        /// NonPersistent. XPO therefore stores them in columns named after the properties.
        /// </summary>
        int fCDN;
        /// <summary>The card's number in the other program's (CDN) database.</summary>
        public int CDN { get { return fCDN; } set { SetPropertyValue<int>("CDN", ref fCDN, value); } }
        /// <summary>What defines the card's documents: its series.</summary>
        [NonPersistent]
        public xKEO_SeriaDokumentow Definicja => Seria;
        /// <summary>
        /// A reference to the contractor object, stored as its key. KontrahentNazwa is a separate
        /// text column and is not kept in step with it by this class.
        /// </summary>
        xKontrahent fKontrahent;
        public xKontrahent Kontrahent { get { return fKontrahent; } set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); } }
        string fKontrahentNazwa;
        [Size(255)]
        public string KontrahentNazwa { get { return fKontrahentNazwa; } set { SetPropertyValue<string>("KontrahentNazwa", ref fKontrahentNazwa, value); } }
        /// <summary>
        /// What a document line takes from the card it is linked to: the waste name, the mass still
        /// available on the card and its unit (the registry keeps card masses in Mg).
        /// </summary>
        [NonPersistent]
        public string Nazwa { get { return RodzajOdpadu; } }
        /// <summary>
        /// Read-only view of DostepnaMasa, so it shows 0 until the available mass has been computed
        /// on this instance.
        /// </summary>
        [NonPersistent]
        public decimal Masa { get { return DostepnaMasa; } }
        [NonPersistent]
        public string Jednostka { get { return "Mg"; } }
        [DelayedAttribute]
        [NonPersistent]
        public bool Oznaczona { get; set; }
        [NonPersistent]
        [DelayedAttribute]
        public List<xKEO_Pozycja> Pozycje { get; set; }
        [NonPersistent]
        [DelayedAttribute]
        public List<xKEO_Pozycja> EwidencjaUproszczona { get; set; }
        [NonPersistent]
        [DelayedAttribute]
        public List<xKEO_Pozycja> DrukowanePozycje { get; set; }
        [NonPersistent]
        [DelayedAttribute]
        public string MiejsceProwadzenia_AdresEmail { get { return null; } }
        [NonPersistent]
        [DelayedAttribute]
        public string MiejsceProwadzenia_Wojewodztwo { get { return null; } }
        [NonPersistent]
        public string MiejsceProwadzenia_Gmina { get { return null; } }
        [NonPersistent]
        public string MiejsceProwadzenia_Miasto { get { return null; } }
        [NonPersistent]
        public string MiejsceProwadzenia_Ulica { get { return null; } }
        [NonPersistent]
        public string MiejsceProwadzenia_NrDomu { get { return null; } }
        [NonPersistent]
        public string MiejsceProwadzenia_KodPocztowy { get { return null; } }
        [DelayedAttribute]
        [NonPersistent]
        public string MiejsceProwadzenia_NrLokalu { get { return null; } }
        [DelayedAttribute]
        [NonPersistent]
        public string MiejsceProwadzenia_Telefon { get { return null; } }
        [DelayedAttribute]
        [NonPersistent]
        public string MiejsceProwadzenia_Fax { get { return null; } }
        /// <summary>
        /// Unlike its neighbours, Razem_Wytworzono_Instalacje and Razem_Wytworzono_PozaInstalacjami
        /// are plain auto-properties. Setting them raises no property-change notification.
        /// </summary>
        [NonPersistent]
        public decimal Razem_Wytworzono { get { return fRazem_Wytworzono; } set { SetPropertyValue<decimal>("Razem_Wytworzono", ref fRazem_Wytworzono, value); } }
        [NonPersistent]
        public decimal Razem_Wytworzono_Instalacje { get; set; }
        [NonPersistent]
        public decimal Razem_Wytworzono_PozaInstalacjami { get; set; }
        [NonPersistent]
        public decimal Razem_Przyjeto { get { return fRazem_Przyjeto; } set { SetPropertyValue<decimal>("Razem_Przyjeto", ref fRazem_Przyjeto, value); } }
        [NonPersistent]
        public decimal Razem_Gospodarowanie_Masa { get { return fRazem_Gospodarowanie_Masa; } set { SetPropertyValue<decimal>("Razem_Gospodarowanie_Masa", ref fRazem_Gospodarowanie_Masa, value); } }
        [NonPersistent]
        public decimal Razem_PonowneUzycie { get { return fRazem_PonowneUzycie; } set { SetPropertyValue<decimal>("Razem_PonowneUzycie", ref fRazem_PonowneUzycie, value); } }
        [NonPersistent]
        public decimal Razem_Przekazano { get { return fRazem_Przekazano; } set { SetPropertyValue<decimal>("Razem_Przekazano", ref fRazem_Przekazano, value); } }
        [NonPersistent]
        public decimal Razem_Komunalne { get { return fRazem_Komunalne; } set { SetPropertyValue<decimal>("Razem_Komunalne", ref fRazem_Komunalne, value); } }

        /// <summary>
        /// The parameterless constructor leaves the object on XPO's default session. Code that
        /// saves cards passes its own Session through the other constructor.
        /// </summary>
        public xKEO() : base() { }
        public xKEO(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The card as window captions name it: its number and the waste code it records.
        /// </summary>
        public string NazwaWl()
        {
            // Null parts concatenate as empty text. For example, Numer "KEO/1" and KodOdpadu
            // "150101" give "KEO/1 (150101)", and a card with neither gives " ()".
            return Numer + " (" + KodOdpadu + ")";
        }

        // The municipal report's figures of the card's object (a green area or playground): its
        // kind (I-V), the year it was filed, its total surface and the surfaces (m2) of its parts
        // on earth (Ziemia/Ziem) or on a synthetic base (Syn).
        private string fRodzaj;
        /// <summary>
        /// With no Persistent attribute, this property and the surface properties below are stored
        /// in columns named after them. Rodzaj allows at most 10 characters.
        /// </summary>
        [Size(10)]
        public string Rodzaj { get { return fRodzaj; } set { SetPropertyValue<string>("Rodzaj", ref fRodzaj, value); } }
        private int fRokZlozenia;
        public int RokZlozenia { get { return fRokZlozenia; } set { SetPropertyValue<int>("RokZlozenia", ref fRokZlozenia, value); } }
        private decimal fSumaWym;
        public decimal SumaWym { get { return fSumaWym; } set { SetPropertyValue<decimal>("SumaWym", ref fSumaWym, value); } }
        private decimal fTrawnikiPlacyZiem;
        public decimal TrawnikiPlacyZiem { get { return fTrawnikiPlacyZiem; } set { SetPropertyValue<decimal>("TrawnikiPlacyZiem", ref fTrawnikiPlacyZiem, value); } }
        private decimal fTrawnikiPlacySyn;
        public decimal TrawnikiPlacySyn { get { return fTrawnikiPlacySyn; } set { SetPropertyValue<decimal>("TrawnikiPlacySyn", ref fTrawnikiPlacySyn, value); } }
        private decimal fChodnikiZiemia;
        public decimal ChodnikiZiemia { get { return fChodnikiZiemia; } set { SetPropertyValue<decimal>("ChodnikiZiemia", ref fChodnikiZiemia, value); } }
        private decimal fChodnikiSyn;
        public decimal ChodnikiSyn { get { return fChodnikiSyn; } set { SetPropertyValue<decimal>("ChodnikiSyn", ref fChodnikiSyn, value); } }
        private decimal fPlacZiemia;
        public decimal PlacZiemia { get { return fPlacZiemia; } set { SetPropertyValue<decimal>("PlacZiemia", ref fPlacZiemia, value); } }
        private decimal fPlacSyn;
        public decimal PlacSyn { get { return fPlacSyn; } set { SetPropertyValue<decimal>("PlacSyn", ref fPlacSyn, value); } }
        private decimal fLawkaZiemia;
        public decimal LawkaZiemia { get { return fLawkaZiemia; } set { SetPropertyValue<decimal>("LawkaZiemia", ref fLawkaZiemia, value); } }
        private decimal fLawkaSyn;
        public decimal LawkaSyn { get { return fLawkaSyn; } set { SetPropertyValue<decimal>("LawkaSyn", ref fLawkaSyn, value); } }
        private decimal fPiaskZiemia;
        public decimal PiaskZiemia { get { return fPiaskZiemia; } set { SetPropertyValue<decimal>("PiaskZiemia", ref fPiaskZiemia, value); } }
        private decimal fPiaskSyn;
        public decimal PiaskSyn { get { return fPiaskSyn; } set { SetPropertyValue<decimal>("PiaskSyn", ref fPiaskSyn, value); } }
        private decimal fPlyteKlPrzestZiemia;
        public decimal PlyteKlPrzestZiemia { get { return fPlyteKlPrzestZiemia; } set { SetPropertyValue<decimal>("PlyteKlPrzestZiemia", ref fPlyteKlPrzestZiemia, value); } }
        private decimal fPlyteKlPrzestSyn;
        public decimal PlyteKlPrzestSyn { get { return fPlyteKlPrzestSyn; } set { SetPropertyValue<decimal>("PlyteKlPrzestSyn", ref fPlyteKlPrzestSyn, value); } }
        private decimal fBruzdaZiemia;
        public decimal BruzdaZiemia { get { return fBruzdaZiemia; } set { SetPropertyValue<decimal>("BruzdaZiemia", ref fBruzdaZiemia, value); } }
        private decimal fBruzdaSyn;
        public decimal BruzdaSyn { get { return fBruzdaSyn; } set { SetPropertyValue<decimal>("BruzdaSyn", ref fBruzdaSyn, value); } }
        private decimal fPlytyKlWyspaZiemia;
        public decimal PlytyKlWyspaZiemia { get { return fPlytyKlWyspaZiemia; } set { SetPropertyValue<decimal>("PlytyKlWyspaZiemia", ref fPlytyKlWyspaZiemia, value); } }
        private decimal fPlytyKlWyspaSyn;
        public decimal PlytyKlWyspaSyn { get { return fPlytyKlWyspaSyn; } set { SetPropertyValue<decimal>("PlytyKlWyspaSyn", ref fPlytyKlWyspaSyn, value); } }
        private decimal fScieszkaZiemia;
        public decimal ScieszkaZiemia { get { return fScieszkaZiemia; } set { SetPropertyValue<decimal>("ScieszkaZiemia", ref fScieszkaZiemia, value); } }
        private decimal fScieszkaSyn;
        public decimal ScieszkaSyn { get { return fScieszkaSyn; } set { SetPropertyValue<decimal>("ScieszkaSyn", ref fScieszkaSyn, value); } }
        private bool fTradefKompostownie;
        /// <summary>Whether the object's green waste goes to a composting plant (65% of it counts as biodegradable, else 45%).</summary>
        public bool TradefKompostownie { get { return fTradefKompostownie; } set { SetPropertyValue<bool>("TradefKompostownie", ref fTradefKompostownie, value); } }
        private bool fGenerujGodzinyByc;
        /// <summary>Whether the card is left out of the municipal report's figures.</summary>
        public bool GenerujGodzinyByc { get { return fGenerujGodzinyByc; } set { SetPropertyValue<bool>("GenerujGodzinyByc", ref fGenerujGodzinyByc, value); } }

        /// <summary>The KPO lines kept on the card.</summary>
        public XPCollection<xKPO_Odpady> PozycjeKPO() => new XPCollection<xKPO_Odpady>(Session, new DevExpress.Data.Filtering.BinaryOperator("KEO", this));

        /// <summary>
        /// The masses (kg) of the card's KPO lines of the year Rok per waste code (written without
        /// spaces): "Zwrot" takes the lines received, any other kind the lines produced; the codes
        /// of Kody are listed even without lines (with 0), those of Pominiete never, and only lines
        /// of the process Proces count when it is given.
        /// </summary>
        public Dictionary<string, decimal> Koszty_Zwroty(string Rodzaj, List<string> Kody, List<string> Pominiete, string Proces, int Rok)
        {
            // Only the exact, case-sensitive text "Zwrot" selects received lines. Any other value,
            // including null or "zwrot", selects produced lines.
            var Obieg = Rodzaj == "Zwrot" ? xKPO_Odpady.enmObieg.Przyjecie : xKPO_Odpady.enmObieg.Wytworzenie;
            var Wynik = new Dictionary<string, decimal>();
            // Kody and Pominiete are compared as given while line codes are stripped of spaces, so
            // an entry such as "15 01 01" matches no line. Either list being null throws.
            foreach (string Kod in Kody)
                if (!Pominiete.Contains(Kod))
                    Wynik[Kod] = 0;
            // PozycjeKPO runs a fresh query for the lines whose KEO is this card, so lines stored
            // after an earlier call are included.
            foreach (xKPO_Odpady Pozycja in PozycjeKPO())
            {
                // A line with no code becomes the key "" and is summed like any other code, unless
                // "" is in Pominiete.
                string Kod = (Pozycja.KodOdpadu ?? "").Replace(" ", "");
                // A line is skipped on any of four conditions: the wrong flow, a date in another
                // year, an excluded code, or a process other than Proces when Proces is given. An
                // empty or null Proces lets every process through.
                if (Pozycja.Obieg != Obieg || Pozycja.Data.Year != Rok || Pominiete.Contains(Kod) || (!string.IsNullOrEmpty(Proces) && Pozycja.Proces != Proces))
                    continue;
                // Adds to an existing key or starts one. For example, with Kody ["150101"], Rodzaj
                // "Zwrot", Rok 2023 and received 2023 lines of "150101" 100 and "15 01 06" 40,
                // plus a produced line of "150101" 7, the result is {"150101": 100, "150106": 40}.
                Wynik[Kod] = (Wynik.TryGetValue(Kod, out decimal Masa) ? Masa : 0) + Pozycja.MasaOdpadow;
            }
            // Keys from Kody come first, in Kody order, and codes found only on lines follow in
            // line order, though a Dictionary does not promise this order to callers.
            return Wynik;
        }

        /// <summary>The section of the card: waste, or fertilisers made of waste (kept as the KGO records them).</summary>
        public enum XEnum_Sekcja { Odpady, Nawozy }

        /// <summary>
        /// These strings carry no Size attribute, so XPO maps them at its default string length.
        /// </summary>
        private string fKodCN;
        public string KodCN { get { return fKodCN; } set { SetPropertyValue<string>("KodCN", ref fKodCN, value); } }
        private string fGKO;
        public string GKO { get { return fGKO; } set { SetPropertyValue<string>("GKO", ref fGKO, value); } }
        private XEnum_Sekcja fSekcja;
        public XEnum_Sekcja Sekcja { get { return fSekcja; } set { SetPropertyValue<XEnum_Sekcja>("Sekcja", ref fSekcja, value); } }
        private string fSekcja_Nazwa;
        public string Sekcja_Nazwa { get { return fSekcja_Nazwa; } set { SetPropertyValue<string>("Sekcja_Nazwa", ref fSekcja_Nazwa, value); } }
        private string fSekcja_Wojewodztwo;
        public string Sekcja_Wojewodztwo { get { return fSekcja_Wojewodztwo; } set { SetPropertyValue<string>("Sekcja_Wojewodztwo", ref fSekcja_Wojewodztwo, value); } }
        private string fSekcja_Powiat;
        public string Sekcja_Powiat { get { return fSekcja_Powiat; } set { SetPropertyValue<string>("Sekcja_Powiat", ref fSekcja_Powiat, value); } }
        private string fSekcja_Gmina;
        public string Sekcja_Gmina { get { return fSekcja_Gmina; } set { SetPropertyValue<string>("Sekcja_Gmina", ref fSekcja_Gmina, value); } }
        private string fSekcja_1_NumerRejestrowy;
        public string Sekcja_1_NumerRejestrowy { get { return fSekcja_1_NumerRejestrowy; } set { SetPropertyValue<string>("Sekcja_1_NumerRejestrowy", ref fSekcja_1_NumerRejestrowy, value); } }
        private string fSekcja_2_KodPocztowy;
        public string Sekcja_2_KodPocztowy { get { return fSekcja_2_KodPocztowy; } set { SetPropertyValue<string>("Sekcja_2_KodPocztowy", ref fSekcja_2_KodPocztowy, value); } }
        private Allemex.DaneWspolne.Stan fInformacjaStanu;
        public Allemex.DaneWspolne.Stan InformacjaStanu { get { return fInformacjaStanu; } set { SetPropertyValue<Allemex.DaneWspolne.Stan>("InformacjaStanu", ref fInformacjaStanu, value); } }
        private string fBilansOtwarcia_Opis;
        public string BilansOtwarcia_Opis { get { return fBilansOtwarcia_Opis; } set { SetPropertyValue<string>("BilansOtwarcia_Opis", ref fBilansOtwarcia_Opis, value); } }
        private string fDostawcaOdpadow_Opis;
        public string DostawcaOdpadow_Opis { get { return fDostawcaOdpadow_Opis; } set { SetPropertyValue<string>("DostawcaOdpadow_Opis", ref fDostawcaOdpadow_Opis, value); } }
        /// <summary>
        /// DateTime fields that were never set hold DateTime.MinValue, not null, so an empty date
        /// must be checked against that value.
        /// </summary>
        private DateTime fDataZlozenia;
        public DateTime DataZlozenia { get { return fDataZlozenia; } set { SetPropertyValue<DateTime>("DataZlozenia", ref fDataZlozenia, value); } }
        private DateTime fDataWygasniecia;
        public DateTime DataWygasniecia { get { return fDataWygasniecia; } set { SetPropertyValue<DateTime>("DataWygasniecia", ref fDataWygasniecia, value); } }
        private decimal fBDO_InstalacjaOdbior;
        public decimal BDO_InstalacjaOdbior { get { return fBDO_InstalacjaOdbior; } set { SetPropertyValue<decimal>("BDO_InstalacjaOdbior", ref fBDO_InstalacjaOdbior, value); } }
        private decimal fBDO_Razem_BilansZamkniecia;
        public decimal BDO_Razem_BilansZamkniecia { get { return fBDO_Razem_BilansZamkniecia; } set { SetPropertyValue<decimal>("BDO_Razem_BilansZamkniecia", ref fBDO_Razem_BilansZamkniecia, value); } }

        /// <summary>The database the card is kept in.</summary>
        [NonPersistent]
        public BazaKarty BazaDanych { get { return fBazaDanych ?? (fBazaDanych = new BazaKarty(Session)); } }
        /// <summary>
        /// Created on first read of BazaDanych and then kept, so all callers on one card share one
        /// working session.
        /// </summary>
        private BazaKarty fBazaDanych;

        /// <summary>A card's database: its working session stores each object when it is saved.</summary>
        public class BazaKarty
        {
            /// <summary>
            /// Opens a new Session on the card's data layer. Objects loaded or changed in the
            /// card's own session are not shared with it, and changes in one are seen by the other
            /// only after they are stored.
            /// </summary>
            public BazaKarty(Session Sesja) { SesjaRobocza = new Session(Sesja.DataLayer); }
            public Session SesjaRobocza { get; }
        }

        /// <summary>Whether the card may be deleted: as marked on it, or when it holds no entries (its own, or KPO lines kept on it).</summary>
        public bool KEO_MoznaUsunac()
        {
            // The || short-circuits. A card marked MoznaUsunac skips both queries, and otherwise
            // reading Count loads the card's own entries before FindObject checks for even one KPO
            // line pointing at the card.
            return MoznaUsunac || (PozycjeUzytkownika.Count == 0 && Session.FindObject<xKPO_Odpady>(new DevExpress.Data.Filtering.BinaryOperator("KEO", this)) == null);
        }

        /// <summary>The latest KEO card (by year, then the newest) of the waste code, spaces ignored; null for an empty code or none.</summary>
        public static xKEO ZnajdzPoKodzie(Session Sesja, string KodOdpadu)
        {
            // Spaces are dropped from the searched code and from each card's code alike, so "15 01
            // 01" and "150101" find the same cards. Letter case still matters.
            string kod = (KodOdpadu ?? "").Replace(" ", "");
            // An empty, blank or null code returns null before any cards are loaded.
            if (kod.Length == 0) return null;
            // The filter and ordering run in memory over every loaded card. A year that does not
            // parse counts as 0 and sorts last. For example, with "150101" 2022 Id 5, "15 01 01"
            // 2023 Id 3 and "150101" 2023 Id 9, the card with Id 9 is returned.
            return new XPCollection<xKEO>(Sesja).Where(k => (k.KodOdpadu ?? "").Replace(" ", "") == kod).OrderByDescending(k => k.Rok).ThenByDescending(k => k.Id).FirstOrDefault();
        }

        /// <summary>
        /// The mass available on the card: the opening balance plus what was received and generated,
        /// less what was processed and transferred, by the register's totals and by the card's
        /// entries (its own ones, and the KPO lines kept on it: a card handing waste over transfers
        /// its lines, any other receives them).
        /// </summary>
        public void KEO_WyliczDostepnaMase()
        {
            // Each own entry adds produced plus received and subtracts processed plus transferred
            // mass. A KPO line subtracts its mass when its document's Rodzaj equals
            // RodzajDokumnetu_0_Przetworzone and adds it otherwise. A line with no document counts
            // as added.
            decimal Wpisy = PozycjeUzytkownika.Sum(p => p.MasaWytworzonych + p.Przyjecie_Masa - p.Gospodarowanie_Masa - p.Przekazanie_Masa)
                + PozycjeKPO().Sum(p => p.Dokument?.Rodzaj == xKPO.RodzajDokumnetu_0_Przetworzone ? -p.MasaOdpadow : p.MasaOdpadow);
            // Worked example: opening 10, received 5, produced 3, processed 2, transferred 4 gives
            // 12. One own entry of 1 produced and 0.5 transferred adds 0.5. A KPO line of 2 on a
            // processing document and another of 1 elsewhere add -1. The result is 11.5. Nothing
            // is saved.
            DostepnaMasa = BDO_Razem_BilansOtwarcia + BDO_Razem_Przyjeto + BDO_Razem_Wytworzono - BDO_Razem_Przetworzono - BDO_Razem_Przekazano + Wpisy;
        }

        /// <summary>What the decision still allows: the permitted momentary state less the stock, the permitted collection less what was received; stored.</summary>
        public void KEO_PrzeliczDostepnaMase()
        {
            // Example: a permitted momentary state of 50 and a stock of 12 leave 38. A stock above
            // the limit gives a negative remainder.
            StanChwilowy_Decyzja_Pozostalo = StanChwilowy_Decyzja - BDO_StanMagazynowy;
            // Uses the received register total, so BDO_UaktualnijPodsumowanie must have run for
            // the remainder to match the monthly summaries. For example, 200 permitted and 150
            // received leave 50.
            Zebrane_Decyzja_Pozostalo = Zebrane_Decyzja - BDO_Razem_Przyjeto;
            Save();
            // In a UnitOfWork, Save only marks the card, so this commit is what writes it,
            // together with every other pending change in that unit of work.
            if (Session is UnitOfWork uow) uow.CommitChanges();
        }

        /// <summary>
        /// The card's totals from its monthly register summaries: received, generated, processed and
        /// transferred, the stock of the last month and the closing balance; stored with the time
        /// of the update.
        /// </summary>
        public void BDO_UaktualnijPodsumowanie()
        {
            // Copies the association before sorting so the card's collection itself keeps its
            // order.
            List<xKEO_BDO_PodsumowanieMiesieczne> miesiace = new List<xKEO_BDO_PodsumowanieMiesieczne>(PodsumowanieMiesieczne);
            // Sorting by the Miesiac date makes the last element the latest month, which the stock
            // below depends on, whatever order the collection loaded in.
            miesiace.Sort((a, b) => a.Miesiac.CompareTo(b.Miesiac));
            // For example, January received 3 and February received 2, so BDO_Razem_Przyjeto
            // becomes 5. The other three totals are summed the same way.
            BDO_Razem_Przyjeto = miesiace.Sum(m => m.MasaPrzyjeta);
            BDO_Razem_Wytworzono = miesiace.Sum(m => m.MasaWytworzona);
            BDO_Razem_Przetworzono = miesiace.Sum(m => m.MasaPrzetworzona);
            BDO_Razem_Przekazano = miesiace.Sum(m => m.MasaPrzekazana);
            // With no summaries the stock becomes 0 and every total 0, so the closing balance
            // equals the opening balance.
            BDO_StanMagazynowy = miesiace.Count == 0 ? 0 : miesiace[miesiace.Count - 1].StanMagazynowy;
            // Example: opening 10, received 5, produced 3, processed 2, transferred 4 gives a
            // closing balance of 12. The own entries and KPO lines that KEO_WyliczDostepnaMase
            // adds are not part of it.
            BDO_Razem_BilansZamkniecia = BDO_Razem_BilansOtwarcia + BDO_Razem_Przyjeto + BDO_Razem_Wytworzono - BDO_Razem_Przetworzono - BDO_Razem_Przekazano;
            // Local time of the machine running the update.
            BDO_DataAktualizacji = DateTime.Now;
            Save();
            if (Session is UnitOfWork uow) uow.CommitChanges();
        }

        /// <summary>
        /// Writes the monthly register summaries over the card's own entries: one entry a month
        /// with its received, generated, processed and transferred masses; stored.
        /// </summary>
        public void KEO_PrzepiszPozycje()
        {
            // The entries are copied into a list before deleting, because deleting aggregated
            // children changes the collection being passed. Every own entry goes, including ones
            // typed in by hand.
            Session.Delete(new List<xKEO_PozycjaUzytkownika>(PozycjeUzytkownika));
            // One entry is made per summary in the collection's order. Summaries of the same month
            // in different years get the same Miesiac number and differ only by DataPozycji.
            foreach (xKEO_BDO_PodsumowanieMiesieczne miesiac in PodsumowanieMiesieczne)
            {
                xKEO_PozycjaUzytkownika pozycja = new xKEO_PozycjaUzytkownika(Session);
                // Miesiac on the entry is the month number 1 to 12 taken from the summary's date,
                // and the full date goes to DataPozycji.
                pozycja.Miesiac = miesiac.Miesiac.Month;
                pozycja.DataPozycji = miesiac.Miesiac;
                pozycja.MasaWytworzonych = miesiac.MasaWytworzona;
                pozycja.Przyjecie_Masa = miesiac.MasaPrzyjeta;
                // The summary's processed mass becomes the entry's Gospodarowanie_Masa, which
                // KEO_WyliczDostepnaMase subtracts.
                pozycja.Gospodarowanie_Masa = miesiac.MasaPrzetworzona;
                pozycja.Przekazanie_Masa = miesiac.MasaPrzekazana;
                pozycja.KodOdpadu = KodOdpadu;
                pozycja.RodzajOdpadu = RodzajOdpadu;
                PozycjeUzytkownika.Add(pozycja);
                // Each new entry is saved as it is made, and the card is saved after the loop.
                // Running the method again replaces the entries rather than adding a second set.
                pozycja.Save();
            }
            Save();
            // The deletions and new entries are written only by this commit when the session is a
            // UnitOfWork.
            if (Session is UnitOfWork uow) uow.CommitChanges();
        }

        /// <summary>Reads the card's content from the BDO register; the card changes only when the register answers.</summary>
        public void KEO_ImportZawartosciAutomatycznie()
        {
            // .Result blocks the calling thread until the register call finishes, and a failed
            // task surfaces as an AggregateException. A BLAD status leaves the card untouched.
            if (Rejestr().GetByNumberAsync_Task("KEO", BDO_Numer).Result.status == Allemex.Dodatki.ViewModel.Blad_Status.BLAD) return;
            // On any other status the update time is stamped and the card saved. No field of the
            // answer is copied at this point, and nothing is committed here.
            BDO_DataAktualizacji = DateTime.Now;
            Save();
        }

        /// <summary>Sends the card to the BDO register to be made there; its register number comes with the answer.</summary>
        public void KEO_UtworzAutomatycznie()
        {
            // Sends the whole card and blocks on .Result for the answer.
            Allemex.Dodatki.ViewModel.Blad_ViewModel odpowiedz = Rejestr().StoreAsync_Task(this).Result;
            if (odpowiedz.status == Allemex.Dodatki.ViewModel.Blad_Status.BLAD) return;
            // The answer's message is stored as the register number, which
            // KEO_ImportZawartosciAutomatycznie later sends back to the register.
            BDO_Numer = odpowiedz.message;
            // Saved without a commit, so in a UnitOfWork the caller must commit for the number to
            // reach the database.
            Save();
        }

        private BDOServices Rejestr()
        {
            // A new service is built on every call with the module's access token. Both register
            // methods go through it.
            return new BDOServices(Allemex.Dodatki.Moduly.BDO_TokenDostepowy, null);
        }
    }
}
