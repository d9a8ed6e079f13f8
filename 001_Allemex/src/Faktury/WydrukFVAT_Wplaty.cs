namespace Allemex.Faktury
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Klasa raportu wygenerowana na podstawie szablonu własnego.
    /// </summary>
    public class WydrukFVAT_Wplaty : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the components created in InitializeComponent; the Dispose(bool) override replaces
        /// the XtraReport disposal path for this report.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        public XRLabel Pieczatka;
        private XRLabel xrLabel1;
        public XRLabel DataSprzedazy;
        private XRLabel xrLabel3;
        public XRLabel DataWystawienia;
        private XRLabel xrLabel2;
        public XRLabel Oznaczenie;
        public XRLabel Numer;
        public XRLabel TytulDokumentu;
        private XRLine xrLine2;
        private XRTable DaneBankuTabela;
        private XRTableRow xrTableRow15;
        public XRTableCell DaneBanku;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel12;
        private XRLine xrLine1;
        /// <summary>
        /// Two detail report sections: one for the invoice data and one for the transfer slip. Both
        /// are private, so callers reach the slip only through druk_wplaty.
        /// </summary>
        private DetailReportBand Sekcja_DaneFVAT;
        private DetailBand Detail1;
        private DetailReportBand Sekcja_DrukWplaty;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        public XRTable TabelaPozycje;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell19;
        public XRTableCell KwotaDoZaplaty;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        public XRTableCell Slownie;
        private XRTable xrTable6;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell25;
        public XRTableCell KwotaZaplacona;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        public XRTableCell Wystawil;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell21;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        public XRTableCell Odebral;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell27;
        private XRTable xrTable7;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell28;
        public XRTableCell KwotaPozostala;
        private XRLine xrLine3;
        /// <summary>
        /// The transfer slip is printed as a subreport. Callers assign the report it shows, and
        /// that report must be set before the document is built.
        /// </summary>
        public XRSubreport druk_wplaty;
        private GroupFooterBand GroupFooter2;
        private XRTable xrTable8;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell20;
        /// <summary>
        /// Here the payment term is a table cell, while the logo layout uses a report Parameter of
        /// the same name, so the same name is set differently per layout.
        /// </summary>
        public XRTableCell TerminPlatnosci;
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
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell26;
        /// <summary>
        /// This layout has separate buyer and recipient labels. The recipient caption is public
        /// too, so it can be hidden together with the recipient data.
        /// </summary>
        public XRLabel DaneOdbiorcy;
        public XRLabel DaneNabywcy;
        private XRLabel xrLabel6;
        public XRLabel EtykietaOdbiorcy;
        /// <summary>
        /// Shows the outstanding balance that this layout adds beside the paid and remaining
        /// amounts.
        /// </summary>
        public XRLabel Zaleglosc;
        /// <summary>
        /// The margin bands have different names here than in the other layouts, so code that
        /// reaches them by name must use these.
        /// </summary>
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        /// <summary>
        /// Ogólny konstruktor. 
        /// Nie modyfikuj tej procedury w kodzie, gdyż wszelkie
        /// zmiany w tej procedurze będą gubione w dalszych 
        /// modyfikacjach okna projektowania w Visual Studio Designer. 
        /// Jeżeli potrzebujesz dodać własny kod do konstruktora 
        /// zrób to poprzez Properties/Events/Constructor. 
        /// </summary>
        public WydrukFVAT_Wplaty()
        {
            // Must run first. Until it does, every public control field, including the subreport,
            // is null.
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
