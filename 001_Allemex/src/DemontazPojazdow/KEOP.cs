/*
 * Defines KEOP, an XPO persistent card tied to a company, a document series and a branch. It holds
 * a waste code and kind for a calendar year, activity flags, seven mass totals in Mg, a last
 * update date and several child collections: opening balance, received vehicles, summary,
 * produced, transferred and processed waste, produced parts and daily summaries. Each stored
 * property writes through SetPropertyValue so XPO tracks the change, and every save stamps
 * ModifiedOn. Optimistic locking makes a save fail if another session changed the same row first.
 * Static members work from a Session, a year and waste code, or a combo box for lookup and
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Dodatki.BDO;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.ViewModel;
using Allemex.DemontazPojazdow.Raporty;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Ustawienia;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;

namespace Allemex.DemontazPojazdow
{
    #region Obiekt - KEOP
    /// <summary>Obiekt trwały - KEOP</summary>
    [OptimisticLocking(true)]
    public class KEOP : XPLiteObject
    {
        /// <summary>
        /// Backing fields are only read and written through the properties below, so every change
        /// goes through SetPropertyValue and XPO sees it. A new card keeps the language defaults
        /// until set: false, 0, null and DateTime.MinValue for the dates.
        /// </summary>
        private int fId;
        private xPieczatka fFirma;
        private KEOP_SeriaDokumentow fSeria;
        private bool fArchiwalna;
        private string fBDO_UUID;
        private string fBDO_Numer;
        private int fBDO_KodOdpadu;
        private bool fKodOdpadu_Ex;
        private string fKodOdpadu_Ex_Opis;
        private DefinicjaOddzialu fOddzial;
        private string fNumer;
        private int fRokKalendarzowy;
        private DateTime fDataWystawienia;
        private string fKodOdpadu;
        private string fRodzajOdpadu;
        private bool fStacjaDemontazu;
        private bool fPunktZbierania;
        private bool fDzialalnoscW;
        private bool fDzialalnoscZb;
        private bool fDzialalnoscOd;
        private bool fDzialalnoscUn;
        private bool fSpecjalne;
        private decimal fBDO_MasaPojazdow;
        private decimal fBDO_MasaWytworzona;
        private decimal fBDO_MasaPrzetworzona;
        private decimal fBDO_MasaPrzekazana;
        private decimal fBDO_MasaPozostala;
        private decimal fBDO_MasaCzesci;
        private decimal fBDO_PozostalaMasaPojazdow;
        private DateTime fBDO_DataAktualizacji;

        /// <summary>ID</summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue assigns the field and raises the change notification only when the
            // value differs, which is what marks the card as modified for the next commit.
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        /// <summary>Firma</summary>
        public xPieczatka Firma
        {
            // A reference to another persistent object is stored as its key, so this card and the
            // referenced stamp must share one Session when assigned.
            get { return fFirma; }
            set { SetPropertyValue(nameof(Firma), ref fFirma, value); }
        }

        /// <summary>Seria dokumentu</summary>
        public KEOP_SeriaDokumentow Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        /// <summary>Archiwalna</summary>
        [DisplayName("Archiwalna")]
        public bool Archiwalna
        {
            get { return fArchiwalna; }
            set { SetPropertyValue(nameof(Archiwalna), ref fArchiwalna, value); }
        }

        /// <summary>A card not archived: what the list's "active only" view and its archive commands read and set.</summary>
        [NonPersistent]
        public bool Aktywna
        {
            get { return !Archiwalna; }
            set { Archiwalna = !value; }
        }

        /// <summary>BDO_UUID</summary>
        [DisplayName("BDO_UUID")]
        [Size(40)]
        public string BDO_UUID
        {
            // Size(40) sets the column length. A UUID in its usual 36-character text form fits,
            // and a longer value would not fit the column.
            get { return fBDO_UUID; }
            set { SetPropertyValue(nameof(BDO_UUID), ref fBDO_UUID, value); }
        }

        /// <summary>BDO_Numer</summary>
        [DisplayName("BDO_Numer")]
        [Size(255)]
        public string BDO_Numer
        {
            get { return fBDO_Numer; }
            set { SetPropertyValue(nameof(BDO_Numer), ref fBDO_Numer, value); }
        }

        /// <summary>BDO_KodOdpadu</summary>
        [DisplayName("BDO_KodOdpadu")]
        public int BDO_KodOdpadu
        {
            // This whole number is stored apart from the text KodOdpadu below, and nothing in this
            // class keeps the two in step.
            get { return fBDO_KodOdpadu; }
            set { SetPropertyValue(nameof(BDO_KodOdpadu), ref fBDO_KodOdpadu, value); }
        }

        /// <summary>KodOdpadu_Ex</summary>
        [DisplayName("Kod odpadu (ex)")]
        public bool KodOdpadu_Ex
        {
            get { return fKodOdpadu_Ex; }
            set { SetPropertyValue(nameof(KodOdpadu_Ex), ref fKodOdpadu_Ex, value); }
        }

        /// <summary>KodOdpadu_Ex_Opis</summary>
        [DisplayName("Opis kod odpadu (ex)")]
        [Size(255)]
        public string KodOdpadu_Ex_Opis
        {
            get { return fKodOdpadu_Ex_Opis; }
            set { SetPropertyValue(nameof(KodOdpadu_Ex_Opis), ref fKodOdpadu_Ex_Opis, value); }
        }

        /// <summary>Oddział</summary>
        [DisplayName("Oddzial")]
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }
        }

        /// <summary>Numer</summary>
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        /// <summary>RokKalendarzowy</summary>
        public int RokKalendarzowy
        {
            get { return fRokKalendarzowy; }
            set { SetPropertyValue(nameof(RokKalendarzowy), ref fRokKalendarzowy, value); }
        }

        /// <summary>Data wystawienia</summary>
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        /// <summary>KodOdpadu</summary>
        [Size(20)]
        public string KodOdpadu
        {
            // Limited to 20 characters by Size(20). The static Znajdz and Wybierz members take a
            // waste code in the same text form, together with a year.
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        /// <summary>RodzajOdpadu</summary>
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }

        /// <summary>
        /// The six flags from here through DzialalnoscUn are plain stored booleans with no checks
        /// between them, so any combination can be saved.
        /// </summary>
        public bool StacjaDemontazu
        {
            get { return fStacjaDemontazu; }
            set { SetPropertyValue(nameof(StacjaDemontazu), ref fStacjaDemontazu, value); }
        }

        public bool PunktZbierania
        {
            get { return fPunktZbierania; }
            set { SetPropertyValue(nameof(PunktZbierania), ref fPunktZbierania, value); }
        }

        public bool DzialalnoscW
        {
            get { return fDzialalnoscW; }
            set { SetPropertyValue(nameof(DzialalnoscW), ref fDzialalnoscW, value); }
        }

        public bool DzialalnoscZb
        {
            get { return fDzialalnoscZb; }
            set { SetPropertyValue(nameof(DzialalnoscZb), ref fDzialalnoscZb, value); }
        }

        public bool DzialalnoscOd
        {
            get { return fDzialalnoscOd; }
            set { SetPropertyValue(nameof(DzialalnoscOd), ref fDzialalnoscOd, value); }
        }

        public bool DzialalnoscUn
        {
            get { return fDzialalnoscUn; }
            set { SetPropertyValue(nameof(DzialalnoscUn), ref fDzialalnoscUn, value); }
        }

        /// <summary>Zaznacz dla odpadów specjalnych</summary>
        public bool Specjalne
        {
            get { return fSpecjalne; }
            set { SetPropertyValue(nameof(Specjalne), ref fSpecjalne, value); }
        }

        /// <summary>1.BDO_MasaPojazdow</summary>
        [DisplayName("Masa pojazdów [Mg]")]
        public decimal BDO_MasaPojazdow
        {
            // The seven mass totals are stored as entered in Mg, and the card does not work out
            // one from another. Decimal keeps fractional tonnage exact, so 0.125 Mg stays 0.125.
            get { return fBDO_MasaPojazdow; }
            set { SetPropertyValue(nameof(BDO_MasaPojazdow), ref fBDO_MasaPojazdow, value); }
        }

        /// <summary>2.BDO_MasaWytworzona</summary>
        [DisplayName("Masa wytworzona [Mg]")]
        public decimal BDO_MasaWytworzona
        {
            get { return fBDO_MasaWytworzona; }
            set { SetPropertyValue(nameof(BDO_MasaWytworzona), ref fBDO_MasaWytworzona, value); }
        }

        /// <summary>3.BDO_MasaPrzetworzona</summary>
        [DisplayName("Masa przetworzona [Mg]")]
        public decimal BDO_MasaPrzetworzona
        {
            get { return fBDO_MasaPrzetworzona; }
            set { SetPropertyValue(nameof(BDO_MasaPrzetworzona), ref fBDO_MasaPrzetworzona, value); }
        }

        /// <summary>4.BDO_MasaPrzekazana</summary>
        [DisplayName("Masa przekazana [Mg]")]
        public decimal BDO_MasaPrzekazana
        {
            get { return fBDO_MasaPrzekazana; }
            set { SetPropertyValue(nameof(BDO_MasaPrzekazana), ref fBDO_MasaPrzekazana, value); }
        }

        /// <summary>5.BDO_MasaPozostala</summary>
        [DisplayName("Masa pozostała [Mg]")]
        public decimal BDO_MasaPozostala
        {
            get { return fBDO_MasaPozostala; }
            set { SetPropertyValue(nameof(BDO_MasaPozostala), ref fBDO_MasaPozostala, value); }
        }

        /// <summary>6.BDO_MasaCzesci</summary>
        [DisplayName("Masa części [Mg]")]
        public decimal BDO_MasaCzesci
        {
            get { return fBDO_MasaCzesci; }
            set { SetPropertyValue(nameof(BDO_MasaCzesci), ref fBDO_MasaCzesci, value); }
        }

        /// <summary>7.BDO_PozostalaMasaPojazdow</summary>
        [DisplayName("Pozostała masa pojazdów [Mg]")]
        public decimal BDO_PozostalaMasaPojazdow
        {
            get { return fBDO_PozostalaMasaPojazdow; }
            set { SetPropertyValue(nameof(BDO_PozostalaMasaPojazdow), ref fBDO_PozostalaMasaPojazdow, value); }
        }

        /// <summary>BDO_DataAktualizacji</summary>
        [DisplayName("Data aktualizacji")]
        public DateTime BDO_DataAktualizacji
        {
            // Stored separately from ModifiedOn. It changes only when code sets it, not on every
            // save.
            get { return fBDO_DataAktualizacji; }
            set { SetPropertyValue(nameof(BDO_DataAktualizacji), ref fBDO_DataAktualizacji, value); }
        }

        /// <summary>BDO_BilansOtwarcia</summary>
        [Aggregated]
        [Association(@"KEOP-KEOP_BilansOtwarcia_Pozycja")]
        public XPCollection<KEOP_BilansOtwarcia_Pozycja> BDO_BilansOtwarcia
        {
            // GetCollection returns the collection for this card, built from the association on
            // the item's side, so items added here get their owner reference set to this card.
            get { return GetCollection<KEOP_BilansOtwarcia_Pozycja>(nameof(BDO_BilansOtwarcia)); }
        }

        /// <summary>BDO_PrzyjetePojazdy</summary>
        [Aggregated]
        [Association(@"KEOP-KEOP_PrzyjetyPojazd")]
        public XPCollection<KEOP_PrzyjetyPojazd> BDO_PrzyjetePojazdy
        {
            get { return GetCollection<KEOP_PrzyjetyPojazd>(nameof(BDO_PrzyjetePojazdy)); }
        }

        /// <summary>BDO_Podsumowanie</summary>
        [Aggregated]
        [Association(@"KEOP-KEOP_Podsumowanie_Pozycja")]
        public XPCollection<KEOP_Podsumowanie_Pozycja> BDO_Podsumowanie
        {
            get { return GetCollection<KEOP_Podsumowanie_Pozycja>(nameof(BDO_Podsumowanie)); }
        }

        /// <summary>BDO_WytworzoneOdpady</summary>
        [Aggregated]
        [Association(@"KEOP-KEOP_WytworzonyOdpad")]
        public XPCollection<KEOP_WytworzonyOdpad> BDO_WytworzoneOdpady
        {
            get { return GetCollection<KEOP_WytworzonyOdpad>(nameof(BDO_WytworzoneOdpady)); }
        }

        /// <summary>BDO_PrzekazaneOdpady</summary>
        [Aggregated]
        [Association(@"KEOP-KEOP_PrzekazanyOdpad")]
        public XPCollection<KEOP_PrzekazanyOdpad> BDO_PrzekazaneOdpady
        {
            get { return GetCollection<KEOP_PrzekazanyOdpad>(nameof(BDO_PrzekazaneOdpady)); }
        }

        /// <summary>BDO_WytworzoneCzesci</summary>
        [Aggregated]
        [Association(@"KEOP-KEOP_WytworzonaCzesc")]
        public XPCollection<KEOP_WytworzonaCzesc> BDO_WytworzoneCzesci
        {
            get { return GetCollection<KEOP_WytworzonaCzesc>(nameof(BDO_WytworzoneCzesci)); }
        }

        /// <summary>BDO_PrzetworzoneOdpady</summary>
        [Aggregated]
        [Association(@"KEOP-KEOP_PrzetworzonyOdpad")]
        public XPCollection<KEOP_PrzetworzonyOdpad> BDO_PrzetworzoneOdpady
        {
            get { return GetCollection<KEOP_PrzetworzonyOdpad>(nameof(BDO_PrzetworzoneOdpady)); }
        }

        /// <summary>PodsumowanieDzienne</summary>
        [Association(@"KEOP-KEOP_Podsumowanie_Dzien")]
        public XPCollection<KEOP_Podsumowanie_Dzien> PodsumowanieDzienne
        {
            get { return GetCollection<KEOP_Podsumowanie_Dzien>(nameof(PodsumowanieDzienne)); }
        }

        /// <summary>
        /// With no Session argument, XPO falls back to its default session. The object then cannot
        /// be mixed with objects loaded through other sessions.
        /// </summary>
        public KEOP()
            : base() { }

        /// <summary>
        /// The constructor XPO uses when it loads rows, and the one to use when creating a card
        /// inside a given unit of work.
        /// </summary>
        public KEOP(Session session)
            : base(session) { }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created cards, not for ones loaded from the
        /// database. With an empty body a new card starts with the field defaults.
        /// </summary>
        public override void AfterConstruction() { }

        /// <summary>When the card was last saved; set on each save.</summary>
        private DateTime fModifiedOn;
        public DateTime ModifiedOn
        {
            get { return fModifiedOn; }
            set { SetPropertyValue<DateTime>(nameof(ModifiedOn), ref fModifiedOn, value); }
        }

        /// <summary>
        /// XPLiteObject turns off optimistic locking by default, and OptimisticLocking(true) on the
        /// class turns it back on. A stale save therefore raises a locking exception before this
        /// hook's change counts.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();
            // Set inside OnSaving, so the new time is written in the same commit. DateTime.Now
            // gives local time, so values depend on the machine clock and time zone.
            ModifiedOn = DateTime.Now;
        }

        #region BDO_PobierzPodsumowanie
        /// <summary>
        /// Funkcja is optional, and a caller with no progress display can leave it out so it stays
        /// null.
        /// </summary>
        public Blad_ViewModel BDO_PobierzPodsumowanie(dsOverlayTextPainter.PokazPostep Funkcja = null)
        {
            return default(Blad_ViewModel);
        }
        #endregion

        #region BDO_PobierzDane
        public Blad_ViewModel BDO_PobierzDane(dsOverlayTextPainter.PokazPostep Funkcja = null)
        {
            return default(Blad_ViewModel);
        }
        #endregion

        #region BDO_PobierzPrzekazane
        /// <summary>
        /// Token is taken as a plain string and is the only extra input compared with the two
        /// methods above.
        /// </summary>
        public Blad_ViewModel BDO_PobierzPrzekazane(string Token, dsOverlayTextPainter.PokazPostep Funkcja = null)
        {
            return default(Blad_ViewModel);
        }
        #endregion

        #region Przelicz_PodsumowanieDzienne
        public Blad_ViewModel Przelicz_PodsumowanieDzienne()
        {
            return default(Blad_ViewModel);
        }
        #endregion

        public override string ToString()
        {
            return default(string);
        }

        #region MiejsceProwadzenia_Faks
        /// <summary>
        /// Read-only and NonPersistent, so bound editors show it as read-only and no column is
        /// created. This holds for every MiejsceProwadzenia property that follows.
        /// </summary>
        [NonPersistent]
        public string MiejsceProwadzenia_Faks
        {
            get { return default(string); }
        }
        #endregion

        #region MiejsceProwadzenia_Gmina
        [NonPersistent]
        public string MiejsceProwadzenia_Gmina
        {
            get { return default(string); }
        }
        #endregion

        #region MiejsceProwadzenia_KodPocztowy
        [NonPersistent]
        public string MiejsceProwadzenia_KodPocztowy
        {
            get { return default(string); }
        }
        #endregion

        #region MiejsceProwadzenia_Miasto
        [NonPersistent]
        public string MiejsceProwadzenia_Miasto
        {
            get { return default(string); }
        }
        #endregion

        #region MiejsceProwadzenia_NrDomu
        [NonPersistent]
        public string MiejsceProwadzenia_NrDomu
        {
            get { return default(string); }
        }
        #endregion

        #region MiejsceProwadzenia_NrLokalu
        [NonPersistent]
        public string MiejsceProwadzenia_NrLokalu
        {
            get { return default(string); }
        }
        #endregion

        #region MiejsceProwadzenia_Telefon
        [NonPersistent]
        public string MiejsceProwadzenia_Telefon
        {
            get { return default(string); }
        }
        #endregion

        #region MiejsceProwadzenia_Ulica
        [NonPersistent]
        public string MiejsceProwadzenia_Ulica
        {
            get { return default(string); }
        }
        #endregion

        #region MiejsceProwadzenia_Wojewodztwo
        [NonPersistent]
        public string MiejsceProwadzenia_Wojewodztwo
        {
            get { return default(string); }
        }
        #endregion

        #region MiejsceProwadzenia_Email
        [NonPersistent]
        [Delayed]
        public string MiejsceProwadzenia_Email
        {
            get { return default(string); }
        }
        #endregion

        #region Znajdz_Wytwarzanie
        /// <summary>
        /// Miesiac is a plain flag passed alongside the date and waste code.
        /// </summary>
        public KEOP_Odpady Znajdz_Wytwarzanie(DateTime Data, string _KodOdpadu, bool Miesiac)
        {
            return default(KEOP_Odpady);
        }
        #endregion

        #region Znajdz_Zbieranie
        public KEOP_Zbieranie Znajdz_Zbieranie(DateTime Data)
        {
            return default(KEOP_Zbieranie);
        }
        #endregion

        #region UtworzDomyslne
        /// <summary>
        /// Static and takes only a date: no Session or card is passed in.
        /// </summary>
        public static void UtworzDomyslne(DateTime Data)
        {
        }
        #endregion

        #region GenerujListe
        /// <summary>
        /// Takes the Session whose objects the returned collection belongs to, so cards taken from
        /// it must be used with that same Session.
        /// </summary>
        public static XPCollection<KEOP> GenerujListe(Session sesja)
        {
            return null;
        }
        #endregion

        #region Wybierz
        /// <summary>
        /// Three Wybierz overloads select in a combo box by card Id, by card instance, or by waste
        /// code, year, special flag and branch.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Id)
        {
        }
        #endregion

        #region Wybierz
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, KEOP Karta)
        {
        }
        #endregion

        #region Wybierz
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, string KodOdpadu, int Rok, bool Specjalny, DefinicjaOddzialu xOddzial)
        {
        }
        #endregion

        /// <summary>Zbieranie_Lista</summary>
        [NonPersistent]
        public List<KEOP_Zbieranie> Zbieranie { get; set; }

        /// <summary>Odpady_Lista</summary>
        [NonPersistent]
        public List<KEOP_Odpady> Odpady { get; set; }

        #region WyliczStan
        /// <summary>
        /// Static, so the card is passed in explicitly as Dokument together with a waste code and
        /// date.
        /// </summary>
        public static decimal WyliczStan(KEOP Dokument, string KodOdpadu, DateTime Data)
        {
            return default(decimal);
        }
        #endregion

        #region PobierzNumer
        /// <summary>
        /// Takes a Session and an Id, so a number can be asked for by key without first holding the
        /// card.
        /// </summary>
        public static string PobierzNumer(Session Session, int Id)
        {
            return default(string);
        }
        #endregion

        #region Znajdz
        /// <summary>
        /// Looks up by waste code and year only. Unlike the last Wybierz overload it takes no
        /// special flag and no branch.
        /// </summary>
        public static KEOP Znajdz(Session sesja, string KodOdpadu, int Rok)
        {
            return default(KEOP);
        }
        #endregion

        #region PobierzDane
        public void PobierzDane()
        {
        }
        #endregion

        #region Drukuj
        /// <summary>
        /// podglad is a plain flag passed by the caller.
        /// </summary>
        public void Drukuj(bool podglad)
        {
        }
        #endregion
    }
    #endregion
}
