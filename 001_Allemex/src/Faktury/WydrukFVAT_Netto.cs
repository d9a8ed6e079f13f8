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
    public class WydrukFVAT_Netto : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the components created in InitializeComponent; the Dispose(bool) override replaces
        /// the XtraReport disposal path for this report.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageFooterBand PageFooter;
        private XRLine xrLine1;
        private XRLabel xrLabel12;
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Unlike the logo layout, this one shows the issue and sale dates as labels, so callers
        /// set label text, not table cells.
        /// </summary>
        public XRLabel DataWystawienia;
        private XRLabel xrLabel2;
        public XRLabel DataSprzedazy;
        private XRLabel xrLabel3;
        public XRLabel Oznaczenie;
        /// <summary>
        /// The public fields form the surface callers fill in. This layout has no item table,
        /// VAT-rate table or duplicate row fields, so code written for the logo layout cannot set
        /// those here.
        /// </summary>
        public XRPictureBox LogoFirmy;
        public XRLabel Numer;
        public XRLabel TytulDokumentu;
        private XRPageInfo xrPageInfo1;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader2;
        public XRLabel DaneOdbiorcy;
        private XRLabel xrLabel7;
        private XRLabel xrLabel1;
        public XRLabel Pieczatka;
        private GroupHeaderBand GroupHeader3;
        private XRTable DaneBankuTabela;
        private XRTableRow xrTableRow15;
        public XRTableCell DaneBanku;
        private XRLine xrLine2;
        private GroupFooterBand GroupFooter1;
        private GroupFooterBand GroupFooter2;
        private GroupFooterBand GroupFooter3;
        private XRTable xrTable6;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell25;
        public XRTableCell KwotaZaplacona;
        private XRTable xrTable7;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell28;
        public XRTableCell KwotaPozostala;
        private XRLine xrLine3;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        public XRTableCell Wystawil;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell21;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        public XRTableCell Slownie;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell19;
        public XRTableCell KwotaDoZaplaty;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        public XRTableCell Odebral;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell27;
        /// <summary>
        /// The comment here is a bare rich-text control, with no public band around it to hide.
        /// </summary>
        public XRRichText Komentarz;

        /// <summary>
        /// Ogólny konstruktor. 
        /// Nie modyfikuj tej procedury w kodzie, gdyż wszelkie
        /// zmiany w tej procedurze będą gubione w dalszych 
        /// modyfikacjach okna projektowania w Visual Studio Designer. 
        /// Jeżeli potrzebujesz dodać własny kod do konstruktora 
        /// zrób to poprzez Properties/Events/Constructor. 
        /// </summary>
        public WydrukFVAT_Netto()
        {
            // Must run first. Until it does, every public control field is null.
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
