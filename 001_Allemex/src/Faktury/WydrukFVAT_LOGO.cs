namespace Allemex.Faktury
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Klasa raportu wygenerowana na podstawie szablonu własnego.
    /// </summary>
    public class WydrukFVAT_Logo : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the components created in InitializeComponent; the Dispose(bool) override replaces
        /// the XtraReport disposal path for this report.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRPageInfo xrPageInfo1;
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Public fields are the surface through which calling code fills in and shows or hides
        /// parts of the printout. Private fields are fixed captions and layout. Renaming or
        /// narrowing a public field breaks every caller that sets it.
        /// </summary>
        public XRLabel TytulDokumentu;
        public XRLabel Numer;
        public XRLabel Oznaczenie;
        private GroupHeaderBand GroupHeader2;
        public XRLabel DaneOdbiorcy;
        private XRLabel xrLabel7;
        public XRLabel Pieczatka;
        private XRLabel xrLabel1;
        private GroupHeaderBand GroupHeader3;
        private XRTable DaneBankuTabela;
        private XRTableRow xrTableRow15;
        public XRTableCell DaneBanku;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel12;
        public XRPictureBox LogoFirmy;
        private DetailBand Detail1;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        public XRTableCell Odebral;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell27;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        public XRTableCell Wystawil;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell21;
        private XRLine xrLine3;
        private XRTable xrTable7;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell28;
        public XRTableCell KwotaPozostala;
        private XRTable xrTable6;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell25;
        public XRTableCell KwotaZaplacona;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        public XRTableCell Slownie;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell19;
        public XRTableCell KwotaDoZaplaty;
        private GroupHeaderBand GroupHeader4;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// This cell belongs to the net-priced item table with the other OdNetto_Komorka_ cells,
        /// even though it is declared apart from them.
        /// </summary>
        public XRTableCell OdNetto_Komorka_WartoscVAT;
        public XRTable TabelaPozycje;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTable xrTable8;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell29;
        public XRTableCell FormaPlatnosci;
        public XRTable TabelaStawkiVAT;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        public XRTableCell RazemNetto;
        public XRTableCell RazemVAT;
        public XRTableCell RazemBrutto;
        /// <summary>
        /// Both the comment band and its rich text are public, so callers can fill the text or hide
        /// the whole footer when there is no comment.
        /// </summary>
        public GroupFooterBand GrupaKomentarz;
        public XRRichText Komentarz;
        private GroupFooterBand GroupFooter3;
        private DetailBand Detail2;
        /// <summary>
        /// The net-priced and gross-priced item tables each sit in their own detail report band.
        /// Every cell carries the prefix of its band (OdNetto_ or OdBrutto_), so a cell should not
        /// be moved to the other band without renaming it.
        /// </summary>
        public DetailReportBand Dane_OdNetto;
        public DetailReportBand Dane_OdBrutto;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrTable9;
        private XRTableRow xrTableRow16;
        public XRTable TabelaPozycje_Brutto;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        /// <summary>
        /// The net-table cells, in declaration order: number, item name, quantity, classification
        /// code, unit, net price, VAT rate, net value.
        /// </summary>
        public XRTableCell OdNetto_Komorka_Lp;
        public XRTableCell OdNetto_Komorka_NazwaTowaru;
        public XRTableCell OdNetto_Komorka_Ilosc;
        public XRTableCell OdNetto_Komorka_PKWUiU;
        public XRTableCell OdNetto_Komorka_Jednostka;
        public XRTableCell OdNetto_Komorka_CenaNetto;
        public XRTableCell OdNetto_Komorka_StawkaVAT;
        public XRTableCell OdNetto_Komorka_WartoscNetto;
        /// <summary>
        /// The gross-table counterparts of the net cells. CenaBrutto replaces CenaNetto, while the
        /// value column stays WartoscNetto.
        /// </summary>
        public XRTableCell OdBrutto_Komorka_Lp;
        public XRTableCell OdBrutto_Komorka_NazwaTowaru;
        public XRTableCell OdBrutto_Komorka_PKWUiU;
        public XRTableCell OdBrutto_Komorka_Ilosc;
        public XRTableCell OdBrutto_Komorka_Jednostka;
        public XRTableCell OdBrutto_Komorka_StawkaVAT;
        public XRTableCell OdBrutto_Komorka_CenaBrutto;
        public XRTableCell OdBrutto_Komorka_WartoscNetto;
        private XRTableRow xrTableRow18;
        public XRTableCell Adnotacja;
        /// <summary>
        /// Both the excise table and its footer band are public, so the excise section can be
        /// filled in or left out per invoice.
        /// </summary>
        public XRTable GrupaAkcyza_Tabela;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell1;
        public XRTableCell GrupaAkcyza_Razem;
        public GroupFooterBand GrupaAkcyza;
        /// <summary>
        /// The currency footer exposes separate labels for the currency details and for the VAT
        /// figure in that currency.
        /// </summary>
        public GroupFooterBand GrupaWaluta;
        public XRLabel GrupaWaluta_DaneWaluty;
        public XRLabel GrupaWaluta_VAT;
        private XRTable xrTable10;
        private XRTableRow xrTableRow20;
        public XRTableCell PieczatkaFirmy;
        private XRTableCell Etykieta_Sprzedawca_Komorka;
        /// <summary>
        /// Only the row is public, not its cell, so callers handle the seller caption as a whole
        /// row.
        /// </summary>
        public XRTableRow Etykieta_Sprzedawca;
        public XRTable OdNetto_Naglowek;
        private XRTable xrTable1;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell2;
        public XRTableCell DataWystawienia;
        private XRTableRow xrTableRow22;
        public XRTableCell DataSprzedazy_Etykieta;
        private XRTableCell xrTableCell3;
        public XRTableCell DataSprzedazy;
        public XRTableCell DataDuplikatu;
        /// <summary>
        /// The duplicate row is public on its own, besides its date cell, so it can be hidden on an
        /// original invoice.
        /// </summary>
        public XRTableRow Duplikat;
        /// <summary>
        /// In this layout the payment term and the place of issue are report parameters, not cells,
        /// and are set through Parameter values.
        /// </summary>
        public Parameter TerminPlatnosci;
        private XRTableCell edtTerminPlatnosci;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        public Parameter MiejsceWystawienia;
        /// <summary>
        /// Public so that the place-of-issue row can be hidden when no place is given.
        /// </summary>
        public XRTableRow Wiersz_MiejsceWystawienia;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell6;
        /// <summary>
        /// This BindingSource comes from System.Windows.Forms, which is why that namespace is
        /// imported.
        /// </summary>
        private BindingSource Dokument;

        /// <summary>
        /// Ogólny konstruktor. 
        /// Nie modyfikuj tej procedury w kodzie, gdyż wszelkie
        /// zmiany w tej procedurze będą gubione w dalszych 
        /// modyfikacjach okna projektowania w Visual Studio Designer. 
        /// Jeżeli potrzebujesz dodać własny kod do konstruktora 
        /// zrób to poprzez Properties/Events/Constructor. 
        /// </summary>
        public WydrukFVAT_Logo()
        {
            // Must run first. Until it does, every public control field is null and any caller
            // assignment would fail.
            InitializeComponent();
        }

        /// <summary>
        /// Czyszczenie zasobów po wyrenderowaniu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Wymagana metoda obsługi kontrolki projektu - nie zmieniaj 
        /// zawartości tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
        }
    }
}
