/*
 * Stores a correction document as an XPO persistent object and shows such documents in a list
 * window. The document's items (Pozycje) feed PrzeliczDokument, which groups them by VAT rate into
 * three in-memory summaries (before, correction, after) and then sums those summaries into the
 * stored totals and the difference. The summaries must be rebuilt this way before their totals are
 * read. The list form binds an XPCollection of these objects to a read-only grid. It opens the
 * focused document for editing in its own UnitOfWork, deletes or prints the selected rows, and
 * narrows the list to a date range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// OptimisticLocking makes XPO keep a lock field and refuse a save when another session changed
    /// the row after it was loaded. XPLiteObject has no OID or deferred-deletion column, so Id
    /// below is the key and deletions remove the row.
    /// </summary>
    [OptimisticLocking(true)]
    public class FakturaWE_Korekta : XPLiteObject
    {
        // Pola
        private int fId;
        /// <summary>
        /// Persistent values live in these backing fields and are written through SetPropertyValue
        /// in the properties below, so XPO registers each change for saving.
        /// </summary>
        private Allemex.Ustawienia.xPieczatka fFirma;
        private String fNumer;
        private FakturaWE_Korekta_SeriaNumeracji fSeria;
        private System.DateTime fDataWystawienia;
        private System.DateTime fTerminPlatnosci;
        private System.DateTime fDataWykonania;
        private System.DateTime fDataZwrotu;
        private Allemex.Kontrahenci.xKontrahent fNabywca;
        private Allemex.Kontrahenci.xKontrahent fOdbiorca;
        private Allemex.Faktury.FakturaWE fFaktura;
        private Allemex.Faktury.KontoBankowe fKontoBankowe;
        private Allemex.Faktury.RejestrBankowy fRejestrBankowy;
        /// <summary>
        /// The unprefixed totals hold the correction itself, i.e. the sums of
        /// PodsumowanieVAT_Korekta, not the invoice value after correction.
        /// </summary>
        private decimal fWartoscNetto;
        private decimal fWartoscVAT;
        private decimal fWartoscBrutto;
        private String fFormaPlatnosci;
        private String fKomentarz;
        /// <summary>
        /// Totals after the correction, summed by PrzeliczDokument from PodsumowanieVAT.
        /// </summary>
        private decimal fPoKorekcie_WartoscNetto;
        private decimal fPoKorekcie_WartoscVAT;
        private decimal fPoKorekcie_WartoscBrutto;
        private String fWartosc_Opis;
        private String fWartoscBrutto_Slownie;
        private String fWartoscBrutto_Slownie_EN;
        /// <summary>
        /// Totals of the invoice before the correction, summed from PodsumowanieVAT_PrzedKorekta.
        /// </summary>
        private decimal fPrzedKorekta_WartoscNetto;
        private decimal fPrzedKorekta_WartoscVAT;
        private decimal fPrzedKorekta_WartoscBrutto;
        private String fPowodKorekty;
        private String fUUID;
        /// <summary>
        /// Gross after minus gross before; it is negative when the correction lowers the invoice.
        /// </summary>
        private decimal fRoznica;
        private bool fEmail_Wyslano;
        private System.DateTime fEmail_DataWyslania;

        // Pola do wyliczania
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> fPodsumowanieVAT = new System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT>();
        /// <summary>
        /// Like the list above, these lists start empty rather than null, so summing them before
        /// GenerujPozycjeStawekVAT has run yields zeros instead of an exception.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> fPodsumowanieVAT_PrzedKorekta = new System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT>();
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> fPodsumowanieVAT_Korekta = new System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT>();

        // Konstruktor
        public FakturaWE_Korekta(Session session)
            : base(session)
        {
        }

        // Konstruktor bezparametryczny
        public FakturaWE_Korekta()
        {
        }

        // AfterConstruction
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        // GenerujPozycjeStawekVAT
        public void GenerujPozycjeStawekVAT()
        {
            // Per rate: the invoice as it stood, the correction (original minus new, see the items)
            // and the state after the correction.
            PodsumowanieVAT_PrzedKorekta = Pozycje.GroupBy(p => p.NazwaStawkiVAT)
                .Select(g => new PozycjaPodsumowaniaVAT(g.Key, g.Sum(p => p.WartoscNetto), g.Sum(p => p.WartoscVAT), g.Sum(p => p.WartoscNetto + p.WartoscVAT))).ToList();
            // The correction and after-correction summaries are keyed by the item's new rate name,
            // while the before summary uses the old one. An item whose rate changed therefore
            // counts under its old rate before the correction and under its new rate in the other
            // two lists.
            PodsumowanieVAT_Korekta = Pozycje.GroupBy(p => p.NowaNazwaStawkiVAT)
                .Select(g => new PozycjaPodsumowaniaVAT(g.Key, g.Sum(p => p.Korekta_WartoscNetto), g.Sum(p => p.Nowa_WartoscVAT), g.Sum(p => p.Nowa_WartoscBrutto))).ToList();
            // Example for one item with net 100, VAT 23, Korekta_WartoscNetto 20, Nowa_WartoscVAT
            // 4.6 and Nowa_WartoscBrutto 24.6: before gives 100/23/123, correction gives
            // 20/4.6/24.6, after gives 80/18.4/98.4. Each list is replaced, not appended to, and
            // with no items all three come out empty.
            PodsumowanieVAT = Pozycje.GroupBy(p => p.NowaNazwaStawkiVAT)
                .Select(g => new PozycjaPodsumowaniaVAT(g.Key, g.Sum(p => p.WartoscNetto - p.Korekta_WartoscNetto), g.Sum(p => p.WartoscVAT - p.Nowa_WartoscVAT), g.Sum(p => p.WartoscNetto + p.WartoscVAT - p.Nowa_WartoscBrutto))).ToList();
        }

        // PrzeliczDokument
        public void PrzeliczDokument()
        {
            // This call must come first, because the nine sums below read the three lists it
            // replaces. Without it they would sum lists left over from an earlier call, or the
            // empty initial ones.
            GenerujPozycjeStawekVAT();
            PrzedKorekta_WartoscNetto = PodsumowanieVAT_PrzedKorekta.Sum(p => p.Netto);
            PrzedKorekta_WartoscVAT = PodsumowanieVAT_PrzedKorekta.Sum(p => p.VAT);
            PrzedKorekta_WartoscBrutto = PodsumowanieVAT_PrzedKorekta.Sum(p => p.Brutto);
            // The correction's own totals go to the unprefixed properties, which the list grid
            // shows as net and gross value.
            WartoscNetto = PodsumowanieVAT_Korekta.Sum(p => p.Netto);
            WartoscVAT = PodsumowanieVAT_Korekta.Sum(p => p.VAT);
            WartoscBrutto = PodsumowanieVAT_Korekta.Sum(p => p.Brutto);
            PoKorekcie_WartoscNetto = PodsumowanieVAT.Sum(p => p.Netto);
            PoKorekcie_WartoscVAT = PodsumowanieVAT.Sum(p => p.VAT);
            PoKorekcie_WartoscBrutto = PodsumowanieVAT.Sum(p => p.Brutto);
            // This line runs last because it reads the two gross totals assigned just above. With
            // the one-item example it gives 98.4 − 123 = −24.6, and with no items it gives 0.
            Roznica = PoKorekcie_WartoscBrutto - PrzedKorekta_WartoscBrutto;
        }

        // SprawdzWydruki
        public static void SprawdzWydruki()
        {
        }

        // Drukuj (overload 1)
        public void Drukuj(bool Podglad, string uuid)
        {
            // Prints or previews without export; the report returned by the other overload is
            // discarded here.
            Drukuj(Podglad, false, uuid);
        }

        // Drukuj (overload 2): the correction's template printout (Szablony/FakturaWE_Korekta.repx),
        // previewed or printed, or only built for the e-mail (Eksportuj).
        public DevExpress.XtraReports.UI.XtraReport Drukuj(bool Podglad, bool Eksportuj, string UUID)
        {
            // A new XtraReport, the template file name and this document are handed to
            // Drukowanie.Wydruk, and whatever it returns goes back to the caller.
            return Drukowanie.Wydruk(new XtraReport(), "FakturaWE_Korekta.repx", this, Podglad, Eksportuj);
        }

        /// <summary>
        /// Key(true) makes XPO generate the key, so a new object gets its Id when it is saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue("Id", ref fId, value);
            }
        }

        public Allemex.Ustawienia.xPieczatka Firma
        {
            get
            {
                return fFirma;
            }
            set
            {
                SetPropertyValue("Firma", ref fFirma, value);
            }
        }

        /// <summary>
        /// Size(255) sets the column length; Size(SizeAttribute.Unlimited) on other strings maps
        /// them to an unbounded text column.
        /// </summary>
        [Size(255)]
        public String Numer
        {
            get
            {
                return fNumer;
            }
            set
            {
                SetPropertyValue("Numer", ref fNumer, value);
            }
        }

        /// <summary>
        /// Series used by NadajNumerNaPodstawieZasad to produce Numer.
        /// </summary>
        public FakturaWE_Korekta_SeriaNumeracji Seria
        {
            get
            {
                return fSeria;
            }
            set
            {
                SetPropertyValue("Seria", ref fSeria, value);
            }
        }

        [DisplayName("Data wystawienia")]
        public System.DateTime DataWystawienia
        {
            get
            {
                return fDataWystawienia;
            }
            set
            {
                SetPropertyValue("DataWystawienia", ref fDataWystawienia, value);
            }
        }

        [DisplayName("Termin płatności")]
        public System.DateTime TerminPlatnosci
        {
            get
            {
                return fTerminPlatnosci;
            }
            set
            {
                SetPropertyValue("TerminPlatnosci", ref fTerminPlatnosci, value);
            }
        }

        [DisplayName("Data wykonania")]
        public System.DateTime DataWykonania
        {
            get
            {
                return fDataWykonania;
            }
            set
            {
                SetPropertyValue("DataWykonania", ref fDataWykonania, value);
            }
        }

        [DisplayName("Data zwrotu")]
        public System.DateTime DataZwrotu
        {
            get
            {
                return fDataZwrotu;
            }
            set
            {
                SetPropertyValue("DataZwrotu", ref fDataZwrotu, value);
            }
        }

        public Allemex.Kontrahenci.xKontrahent Nabywca
        {
            get
            {
                return fNabywca;
            }
            set
            {
                SetPropertyValue("Nabywca", ref fNabywca, value);
            }
        }

        public Allemex.Kontrahenci.xKontrahent Odbiorca
        {
            get
            {
                return fOdbiorca;
            }
            set
            {
                SetPropertyValue("Odbiorca", ref fOdbiorca, value);
            }
        }

        /// <summary>
        /// Reference to the corrected invoice; NrKorygowany and DataWystKorygowany are kept as
        /// separate values alongside it.
        /// </summary>
        public Allemex.Faktury.FakturaWE Faktura
        {
            get
            {
                return fFaktura;
            }
            set
            {
                SetPropertyValue("Faktura", ref fFaktura, value);
            }
        }

        public Allemex.Faktury.KontoBankowe KontoBankowe
        {
            get
            {
                return fKontoBankowe;
            }
            set
            {
                SetPropertyValue("KontoBankowe", ref fKontoBankowe, value);
            }
        }

        public Allemex.Faktury.RejestrBankowy RejestrBankowy
        {
            get
            {
                return fRejestrBankowy;
            }
            set
            {
                SetPropertyValue("RejestrBankowy", ref fRejestrBankowy, value);
            }
        }

        /// <summary>
        /// PrzeliczDokument overwrites this on every recalculation, so a value set by hand lasts
        /// only until the next call.
        /// </summary>
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get
            {
                return fWartoscNetto;
            }
            set
            {
                SetPropertyValue("WartoscNetto", ref fWartoscNetto, value);
            }
        }

        [DisplayName("Wartość VAT")]
        public decimal WartoscVAT
        {
            get
            {
                return fWartoscVAT;
            }
            set
            {
                SetPropertyValue("WartoscVAT", ref fWartoscVAT, value);
            }
        }

        [DisplayName("Wartość brutto")]
        public decimal WartoscBrutto
        {
            get
            {
                return fWartoscBrutto;
            }
            set
            {
                SetPropertyValue("WartoscBrutto", ref fWartoscBrutto, value);
            }
        }

        [DisplayName("Forma płatności")]
        public String FormaPlatnosci
        {
            get
            {
                return fFormaPlatnosci;
            }
            set
            {
                SetPropertyValue("FormaPlatnosci", ref fFormaPlatnosci, value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public String Komentarz
        {
            get
            {
                return fKomentarz;
            }
            set
            {
                SetPropertyValue("Komentarz", ref fKomentarz, value);
            }
        }

        public decimal PoKorekcie_WartoscNetto
        {
            get
            {
                return fPoKorekcie_WartoscNetto;
            }
            set
            {
                SetPropertyValue("PoKorekcie_WartoscNetto", ref fPoKorekcie_WartoscNetto, value);
            }
        }

        public decimal PoKorekcie_WartoscVAT
        {
            get
            {
                return fPoKorekcie_WartoscVAT;
            }
            set
            {
                SetPropertyValue("PoKorekcie_WartoscVAT", ref fPoKorekcie_WartoscVAT, value);
            }
        }

        public decimal PoKorekcie_WartoscBrutto
        {
            get
            {
                return fPoKorekcie_WartoscBrutto;
            }
            set
            {
                SetPropertyValue("PoKorekcie_WartoscBrutto", ref fPoKorekcie_WartoscBrutto, value);
            }
        }

        public String Wartosc_Opis
        {
            get
            {
                return fWartosc_Opis;
            }
            set
            {
                SetPropertyValue("Wartosc_Opis", ref fWartosc_Opis, value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        [DisplayName("Wartość brutto (słownie) PL")]
        public String WartoscBrutto_Slownie
        {
            get
            {
                return fWartoscBrutto_Slownie;
            }
            set
            {
                SetPropertyValue("WartoscBrutto_Slownie", ref fWartoscBrutto_Slownie, value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        [DisplayName("Wartość brutto (słownie) EN")]
        public String WartoscBrutto_Slownie_EN
        {
            get
            {
                return fWartoscBrutto_Slownie_EN;
            }
            set
            {
                SetPropertyValue("WartoscBrutto_Slownie_EN", ref fWartoscBrutto_Slownie_EN, value);
            }
        }

        public decimal PrzedKorekta_WartoscNetto
        {
            get
            {
                return fPrzedKorekta_WartoscNetto;
            }
            set
            {
                SetPropertyValue("PrzedKorekta_WartoscNetto", ref fPrzedKorekta_WartoscNetto, value);
            }
        }

        public decimal PrzedKorekta_WartoscVAT
        {
            get
            {
                return fPrzedKorekta_WartoscVAT;
            }
            set
            {
                SetPropertyValue("PrzedKorekta_WartoscVAT", ref fPrzedKorekta_WartoscVAT, value);
            }
        }

        public decimal PrzedKorekta_WartoscBrutto
        {
            get
            {
                return fPrzedKorekta_WartoscBrutto;
            }
            set
            {
                SetPropertyValue("PrzedKorekta_WartoscBrutto", ref fPrzedKorekta_WartoscBrutto, value);
            }
        }

        [Size(512)]
        public String PowodKorekty
        {
            get
            {
                return fPowodKorekty;
            }
            set
            {
                SetPropertyValue("PowodKorekty", ref fPowodKorekty, value);
            }
        }

        public String UUID
        {
            get
            {
                return fUUID;
            }
            set
            {
                SetPropertyValue("UUID", ref fUUID, value);
            }
        }

        public decimal Roznica
        {
            get
            {
                return fRoznica;
            }
            set
            {
                SetPropertyValue("Roznica", ref fRoznica, value);
            }
        }

        [DisplayName("E-mail (wysłano)")]
        public bool Email_Wyslano
        {
            get
            {
                return fEmail_Wyslano;
            }
            set
            {
                SetPropertyValue("Email_Wyslano", ref fEmail_Wyslano, value);
            }
        }

        [DisplayName("E-mail (data wysłania)")]
        public System.DateTime Email_DataWyslania
        {
            get => fEmail_DataWyslania;
            set
            {
                SetPropertyValue("Email_DataWyslania", ref fEmail_DataWyslania, value);
            }
        }

        /// <summary>
        /// Not stored in the database. After a document is loaded this list stays empty until
        /// GenerujPozycjeStawekVAT or PrzeliczDokument fills it.
        /// </summary>
        [NonPersistent]
        public System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> PodsumowanieVAT
        {
            get
            {
                return fPodsumowanieVAT;
            }
            set
            {
                fPodsumowanieVAT = value;
            }
        }

        [NonPersistent]
        public System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> PodsumowanieVAT_PrzedKorekta
        {
            get
            {
                return fPodsumowanieVAT_PrzedKorekta;
            }
            set
            {
                fPodsumowanieVAT_PrzedKorekta = value;
            }
        }

        [NonPersistent]
        public System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> PodsumowanieVAT_Korekta
        {
            get
            {
                return fPodsumowanieVAT_Korekta;
            }
            set
            {
                fPodsumowanieVAT_Korekta = value;
            }
        }

        /// <summary>
        /// Aggregated makes the items part of the correction, so deleting the correction deletes
        /// them as well. The association name must match the one on the items' reference back to
        /// the correction, and GetCollection loads them lazily on first access.
        /// </summary>
        [Aggregated, Association("FakturaWE_Korekta-FakturaWE_Korekta_Pozycja")]
        public XPCollection<FakturaWE_Korekta_Pozycja> Pozycje
        {
            get
            {
                return GetCollection<FakturaWE_Korekta_Pozycja>("Pozycje");
            }
        }

        /// <summary>
        /// Further persistent fields, held and exposed the same way as the ones at the top of the
        /// class.
        /// </summary>
        private Rodzaj fRodzaj;
        private String fNrKorygowany;
        private System.DateTime fDataWystKorygowany;
        private Allemex.Kontrahenci.xKontrahent fPlatnik;

        public Rodzaj Rodzaj
        {
            get
            {
                return fRodzaj;
            }
            set
            {
                SetPropertyValue("Rodzaj", ref fRodzaj, value);
            }
        }

        /// <summary>
        /// The number of the corrected invoice as it stood when the correction was made.
        /// </summary>
        [Size(255)]
        public String NrKorygowany
        {
            get
            {
                return fNrKorygowany;
            }
            set
            {
                SetPropertyValue("NrKorygowany", ref fNrKorygowany, value);
            }
        }

        public System.DateTime DataWystKorygowany
        {
            get
            {
                return fDataWystKorygowany;
            }
            set
            {
                SetPropertyValue("DataWystKorygowany", ref fDataWystKorygowany, value);
            }
        }

        public Allemex.Kontrahenci.xKontrahent Platnik
        {
            get
            {
                return fPlatnik;
            }
            set
            {
                SetPropertyValue("Platnik", ref fPlatnik, value);
            }
        }

        /// <summary>
        /// What happens after the correction is saved: whether a printout is made, with preview or
        /// not, and under which file name. Nothing is printed unless WygenerujFakturę is set.
        /// </summary>
        [NonPersistent]
        public FakturaWE_Korekta_Status Status { get; } = new FakturaWE_Korekta_Status();

        /// <summary>
        /// Numbers the correction from its series; without a series the first one of the
        /// correction series is taken. With no series at all the number stays as it is.
        /// </summary>
        public void NadajNumerNaPodstawieZasad()
        {
            // A null series is filled with the first entry of GenerujListe. If that list is empty,
            // FirstOrDefault leaves the series null and the next check skips numbering.
            if (Seria == null)
                Seria = FakturaWE_Korekta_SeriaNumeracji.GenerujListe(Session).FirstOrDefault();
            if (Seria != null)
                FakturaWE_Korekta_SeriaNumeracji.GenerujNumer(this);
        }
    }

    /// <summary>
    /// Window that lists the corrections in a grid bound to the Dane collection; its handlers work
    /// on the grid's focused or selected rows.
    /// </summary>
    public class FakturaWE_Korekta_Lista : DevExpress.XtraEditors.XtraForm
    {
        // Wymagana zmienna projektanta.
        private System.ComponentModel.IContainer components = null;

        // Kontrolki
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWykonania;
        private DevExpress.XtraGrid.Columns.GridColumn colDataZwrotu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPlatnosci;

        // Przyciski pasków narzędzi
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OkresCzasu;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        // Konstruktor
        public FakturaWE_Korekta_Lista()
        {
            InitializeComponent();
        }

        // Wybrane zdarzenia
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload drops the loaded objects and queries again with the current Criteria;
            // RefreshData then redraws the grid from the reloaded collection.
            Dane.Reload();
            WidokListy.RefreshData();
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens when no row is focused or the focused row is not a correction.
            if (!(WidokListy.GetFocusedRow() is FakturaWE_Korekta Korekta)) return;
            // A separate UnitOfWork on the list's data layer keeps the dialog's edits apart from
            // the list's session. The object is fetched again by Id into that unit because an XPO
            // object belongs to a single session.
            UnitOfWork Sesja = new UnitOfWork(Dane.Session.DataLayer);
            // Nowa = false opens the dialog on an existing document. The list is reloaded only on
            // an OK result, so that it shows whatever the dialog saved.
            using (FakturaWE_Korekta_Okno Okno = new FakturaWE_Korekta_Okno { Sesja = Sesja, xModel = Sesja.GetObjectByKey<FakturaWE_Korekta>(Korekta.Id), Nowa = false })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    Przycisk_Odswiez_ItemClick(null, null);
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Pytanie asks for confirmation, and nothing is deleted unless it returns true.
            if (this.Pytanie(this, "Czy czesz usunąc wszystkie zaznaczone dokumenty?") == true)
            {
                // Row handles are turned into objects before anything is deleted, since the
                // handles no longer point at the same rows once rows disappear.
                FakturaWE_Korekta[] xDokumenty = WidokListy.GetSelectedRows().Select(a => (FakturaWE_Korekta)WidokListy.GetRow(a)).ToArray();
                // The delete goes through the list's own session, not through a separate
                // UnitOfWork as the edit does.
                Dane.Session.Delete(xDokumenty);

                // The focused handle is saved and put back after the refresh, so the cursor stays
                // at the same position in the shortened list.
                int tmpPozycja = WidokListy.FocusedRowHandle;
                WidokListy.RefreshData();
                WidokListy.FocusedRowHandle = tmpPozycja;
            }
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each selected document is printed on its own with an empty UUID, so selecting five
            // rows gives five separate print calls.
            foreach (int Pozycja in WidokListy.GetSelectedRows())
                ((FakturaWE_Korekta)WidokListy.GetRow(Pozycja)).Drukuj(false, "");
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same as printing, but each selected document opens in preview.
            foreach (int Pozycja in WidokListy.GetSelectedRows())
                ((FakturaWE_Korekta)WidokListy.GetRow(Pozycja)).Drukuj(true, "");
        }

        private void WidokListy_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click on a row does the same as the Modyfikuj button.
            Przycisk_Modyfikuj_ItemClick(null, null);
        }

        private void MenuWidok_OkresCzasu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The period dialog from the receipt list is reused here; only its Od and Do values
            // are read.
            using (ParagonOdpady_Lista_OkresCzasu Okres = new ParagonOdpady_Lista_OkresCzasu())
                if (Okres.ShowDialog(this) == DialogResult.OK)
                {
                    // Both bounds are inclusive. The new criteria take effect only through the
                    // reload that follows, which also refreshes the grid.
                    Dane.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("DataWystawienia >= ? And DataWystawienia <= ?", Okres.Od, Okres.Do);
                    Przycisk_Odswiez_ItemClick(null, null);
                }
        }

        // Sprzątanie
        protected override void Dispose(bool disposing)
        {
            // The designer's container owns the bar manager and the Dane collection, so disposing
            // it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta Windows Forms

        /// <summary>
        /// The column loop needs kolumny, pola and naglowki to be the same length and in the same
        /// order, since index i pairs a column with its field and caption and sets its visible
        /// position. MaxItemId 9 is one above the highest bar item Id (0 to 8), so a new item takes
        /// Id 9 and MaxItemId must be raised with it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_OkresCzasu = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataZwrotu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.Przycisk_Odswiez, this.Przycisk_Modyfikuj, this.Przycisk_Usun, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku, this.MenuWidok, this.MenuWidok_OkresCzasu, this.MenuEksportuj });
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.PaskiNarzedzi.MaxItemId = 9;
            // bar1
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.Text = "Menu";
            // Przyciski
            this.Przycisk_Odswiez.Caption = "&Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.Przycisk_Modyfikuj.Caption = "&Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 1;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            this.Przycisk_Usun.Caption = "&Usuń";
            this.Przycisk_Usun.Id = 2;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 3;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 4;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 5;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok.Id = 6;
            this.MenuWidok.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_OkresCzasu)});
            this.MenuWidok.Name = "MenuWidok";
            this.MenuWidok_OkresCzasu.Caption = "Okres czasu";
            this.MenuWidok_OkresCzasu.Id = 7;
            this.MenuWidok_OkresCzasu.Name = "MenuWidok_OkresCzasu";
            this.MenuWidok_OkresCzasu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_OkresCzasu_ItemClick);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 8;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // barDock
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // Dane
            this.Dane.ObjectType = typeof(Allemex.Odpady.Faktury.FakturaWE_Korekta);
            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumer, this.colDataWystawienia, this.gridColumn4, this.colWartoscNetto, this.gridColumn8, this.colFormaPlatnosci, this.colTerminPlatnosci, this.colDataWykonania, this.colDataZwrotu });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // kolumny
            DevExpress.XtraGrid.Columns.GridColumn[] kolumny = { this.colNumer, this.colDataWystawienia, this.gridColumn4, this.colWartoscNetto, this.gridColumn8, this.colFormaPlatnosci, this.colTerminPlatnosci, this.colDataWykonania, this.colDataZwrotu };
            string[] pola = { "Numer", "DataWystawienia", "Nabywca", "WartoscNetto", "WartoscBrutto", "FormaPlatnosci", "TerminPlatnosci", "DataWykonania", "DataZwrotu" };
            string[] naglowki = { "Numer", "Data wystawienia", "Nabywca", "Wartość netto", "Wartość brutto", "Forma płatności", "Termin płatności", "Data wykonania", "Data zwrotu" };
            for (int i = 0; i < kolumny.Length; i++)
            {
                kolumny[i].Caption = naglowki[i];
                kolumny[i].FieldName = pola[i];
                kolumny[i].Name = kolumny[i] == this.gridColumn4 ? "gridColumn4" : kolumny[i] == this.gridColumn8 ? "gridColumn8" : "col" + pola[i];
                kolumny[i].Visible = true;
                kolumny[i].VisibleIndex = i;
            }
            // FakturaWE_Korekta_Lista
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FakturaWE_Korekta_Lista";
            this.Text = "Korekty faktur WE";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
