using System;
using System.Collections.Generic;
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
    /// XPO optimistic locking is on, so saving a row that another session changed after it was
    /// loaded fails instead of overwriting the other change.
    /// </summary>
    [OptimisticLocking(true)]
    public class FakturaWE_Korekta : XPLiteObject
    {
        // Pola
        private int fId;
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
        private decimal fWartoscNetto;
        private decimal fWartoscVAT;
        private decimal fWartoscBrutto;
        private String fFormaPlatnosci;
        private String fKomentarz;
        /// <summary>
        /// The after-correction totals are kept separately from the before-correction ones, so both
        /// states can be printed next to each other.
        /// </summary>
        private decimal fPoKorekcie_WartoscNetto;
        private decimal fPoKorekcie_WartoscVAT;
        private decimal fPoKorekcie_WartoscBrutto;
        private String fWartosc_Opis;
        private String fWartoscBrutto_Slownie;
        private String fWartoscBrutto_Slownie_EN;
        /// <summary>
        /// The before-correction totals record the amounts as they stood on the invoice being
        /// corrected.
        /// </summary>
        private decimal fPrzedKorekta_WartoscNetto;
        private decimal fPrzedKorekta_WartoscVAT;
        private decimal fPrzedKorekta_WartoscBrutto;
        private String fPowodKorekty;
        private String fUUID;
        /// <summary>
        /// This stores the difference as its own persisted value, so a list or report can read it
        /// without recomputing it.
        /// </summary>
        private decimal fRoznica;
        /// <summary>
        /// This flag and the send date below record the e-mail status of the correction.
        /// </summary>
        private bool fEmail_Wyslano;
        private System.DateTime fEmail_DataWyslania;

        // Pola do wyliczania
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> fPodsumowanieVAT = new System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT>();
        /// <summary>
        /// The before-correction summary is created empty up front and hidden from the debugger,
        /// like the other calculated lists.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> fPodsumowanieVAT_PrzedKorekta = new System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT>();
        /// <summary>
        /// The correction-difference summary starts as an empty list, so code that reads the field
        /// never meets null.
        /// </summary>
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
        }

        // GenerujPozycjeStawekVAT
        public void GenerujPozycjeStawekVAT()
        {
        }

        // PrzeliczDokument
        public void PrzeliczDokument()
        {
        }

        // SprawdzWydruki
        public static void SprawdzWydruki()
        {
        }

        // Drukuj (overload 1)
        public void Drukuj(bool Podglad, string uuid)
        {
        }

        // Drukuj (overload 2)
        public DevExpress.XtraReports.UI.XtraReport Drukuj(bool Podglad, bool Eksportuj, string UUID)
        {
            return null;
        }

        /// <summary>
        /// Key(true) asks XPO to generate the identifier when the object is first saved, so callers
        /// should not assign Id on new records.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public Allemex.Ustawienia.xPieczatka Firma
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Size(255) fixes the column width of the number, so a longer value will not fit into the
        /// database column.
        /// </summary>
        [Size(255)]
        public String Numer
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public FakturaWE_Korekta_SeriaNumeracji Seria
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DisplayName("Data wystawienia")]
        public System.DateTime DataWystawienia
        {
            get
            {
                return default(System.DateTime);
            }
            set
            {
            }
        }

        [DisplayName("Termin płatności")]
        public System.DateTime TerminPlatnosci
        {
            get
            {
                return default(System.DateTime);
            }
            set
            {
            }
        }

        [DisplayName("Data wykonania")]
        public System.DateTime DataWykonania
        {
            get
            {
                return default(System.DateTime);
            }
            set
            {
            }
        }

        [DisplayName("Data zwrotu")]
        public System.DateTime DataZwrotu
        {
            get
            {
                return default(System.DateTime);
            }
            set
            {
            }
        }

        public Allemex.Kontrahenci.xKontrahent Nabywca
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public Allemex.Kontrahenci.xKontrahent Odbiorca
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public Allemex.Faktury.FakturaWE Faktura
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public Allemex.Faktury.KontoBankowe KontoBankowe
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public Allemex.Faktury.RejestrBankowy RejestrBankowy
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        [DisplayName("Wartość VAT")]
        public decimal WartoscVAT
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        [DisplayName("Wartość brutto")]
        public decimal WartoscBrutto
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        [DisplayName("Forma płatności")]
        public String FormaPlatnosci
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// An unlimited size maps the comment to a large text column rather than a bounded string
        /// column.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public String Komentarz
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public decimal PoKorekcie_WartoscNetto
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        public decimal PoKorekcie_WartoscVAT
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        public decimal PoKorekcie_WartoscBrutto
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        public String Wartosc_Opis
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// The Polish and English amount-in-words texts are unlimited in size because spelled-out
        /// sums can exceed normal column widths.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [DisplayName("Wartość brutto (słownie) PL")]
        public String WartoscBrutto_Slownie
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Size(SizeAttribute.Unlimited)]
        [DisplayName("Wartość brutto (słownie) EN")]
        public String WartoscBrutto_Slownie_EN
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public decimal PrzedKorekta_WartoscNetto
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        public decimal PrzedKorekta_WartoscVAT
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        public decimal PrzedKorekta_WartoscBrutto
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        /// <summary>
        /// The correction reason is capped at 512 characters by the column size, so the edit form
        /// should not accept more.
        /// </summary>
        [Size(512)]
        public String PowodKorekty
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public String UUID
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public decimal Roznica
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        [DisplayName("E-mail (wysłano)")]
        public bool Email_Wyslano
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [DisplayName("E-mail (data wysłania)")]
        public System.DateTime Email_DataWyslania
        {
            // The getter returns the stored field directly, so the value is default(DateTime)
            // until a send date has been set.
            get => fEmail_DataWyslania;
            set
            {
            }
        }

        /// <summary>
        /// NonPersistent keeps the VAT summary out of the database, so it has to be filled again
        /// after each load before it is printed or shown.
        /// </summary>
        [NonPersistent]
        public System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> PodsumowanieVAT
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// This is also non-persistent, so the summary of VAT rates before the correction exists
        /// only in memory.
        /// </summary>
        [NonPersistent]
        public System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> PodsumowanieVAT_PrzedKorekta
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// This is non-persistent too; it holds the per-rate difference in memory and is never
        /// stored with the record.
        /// </summary>
        [NonPersistent]
        public System.Collections.Generic.List<Allemex.Dodatki.PozycjaPodsumowaniaVAT> PodsumowanieVAT_Korekta
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Aggregated means the lines belong to this correction, so XPO deletes them together with
        /// it and saves them as part of it.
        /// </summary>
        [Aggregated, Association("FakturaWE_Korekta-FakturaWE_Korekta_Pozycja")]
        public XPCollection<FakturaWE_Korekta_Pozycja> Pozycje
        {
            get
            {
                return null;
            }
        }
    }

    /// <summary>
    /// This window lists corrections held in an XPCollection and bound to a grid, with toolbar
    /// buttons for refresh, edit, delete, print, preview and choosing a time range.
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
        /// <summary>
        /// This is the data source of the grid, so refreshing or changing the time range acts on
        /// this collection.
        /// </summary>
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
        }

        // Wybrane zdarzenia
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// The edit button and a double-click on a row both serve to open the selected correction.
        /// </summary>
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Deleting a correction also removes its aggregated lines through the XPO association.
        /// </summary>
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Printing and preview are separate menu entries that match the Podglad flag of Drukuj.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void WidokListy_DoubleClick(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// This menu entry is where the time range of the list is chosen.
        /// </summary>
        private void MenuWidok_OkresCzasu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        // Sprzątanie
        protected override void Dispose(bool disposing)
        {
        }

        #region Kod generowany przez Projektanta Windows Forms

        /// <summary>
        /// This method is kept in the designer region, so layout changes made here by hand can be
        /// overwritten when the form is edited in the designer.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion
    }
}
