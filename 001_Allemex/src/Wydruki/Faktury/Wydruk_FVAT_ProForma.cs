/*
 * Defines a DevExpress XtraReport subclass with the same constructor and Dispose pattern as
 * PDPPojazdy_Wydruk: construction runs InitializeComponent, and Dispose releases the components
 * container before the base report. The remaining fields are typed as bands and controls. These
 * include page header and footer bands, three named group headers, group footers, one private
 * DetailReportBand, a picture box, a rich-text control, labels and table cells. Public fields such
 * as LogoFirmy, the Kwota cells and the Kolumna_ cells are open to outside code, and the rest stay
 * private.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki.Faktury
{
    /// <summary>
    /// Document creation, printing and export come from XtraReport. Only construction, disposal and
    /// the control fields are added here.
    /// </summary>
    public class Wydruk_FVAT_ProForma : DevExpress.XtraReports.UI.XtraReport
    {
        public Wydruk_FVAT_ProForma()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is touched only on an explicit Dispose call, and only if it was
            // assigned. It is never touched during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base cleanup runs on every path, after the container, so XtraReport frees its own
            // resources whatever the guard decided.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        /// <summary>
        /// PageHeaderBand and PageFooterBand print on every page. An XRPageInfo control shows page
        /// number or date information.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Each GroupHeaderBand prints at the start of every group. The nesting order of group
        /// headers is set by the band Level property, not by the order of the fields.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand Grupa_Kontrahenci;
        private DevExpress.XtraReports.UI.GroupHeaderBand Grupa_KontoBankowe;
        private DevExpress.XtraReports.UI.GroupHeaderBand Grupa_Naglowek;
        /// <summary>
        /// This XRPictureBox is public, so outside code can assign the image it shows.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox LogoFirmy;
        public DevExpress.XtraReports.UI.XRLabel TytulDokumentu;
        public DevExpress.XtraReports.UI.XRLabel Numer;
        public DevExpress.XtraReports.UI.XRLabel Oznaczenie;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel DataSprzedazy_Etykieta;
        public DevExpress.XtraReports.UI.XRLabel DataSprzedazy;
        public DevExpress.XtraReports.UI.XRLabel DataWystawienia;
        private DevExpress.XtraReports.UI.XRTable DaneBankuTabela;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        public DevExpress.XtraReports.UI.XRTableCell DaneBanku;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel Pieczatka;
        public DevExpress.XtraReports.UI.XRLabel DaneOdbiorcy;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        /// <summary>
        /// GrupaKomentarz is public, so its Visible property can be set from outside. Komentarz is
        /// an XRRichText, which renders formatted RTF or HTML rather than plain text.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupFooterBand GrupaKomentarz;
        public DevExpress.XtraReports.UI.XRRichText Komentarz;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        /// <summary>
        /// KwotaDoZaplaty, Slownie, KwotaZaplacona and KwotaPozostala are public, while the label
        /// cells and tables declared beside them are private.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell KwotaDoZaplaty;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        public DevExpress.XtraReports.UI.XRTableCell Slownie;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        public DevExpress.XtraReports.UI.XRTableCell KwotaZaplacona;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        public DevExpress.XtraReports.UI.XRTableCell KwotaPozostala;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        /// <summary>
        /// Wystawil and Odebral are public, but the cells in the rows declared after each of them
        /// are private.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Wystawil;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        public DevExpress.XtraReports.UI.XRTableCell Odebral;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        public DevExpress.XtraReports.UI.XRTableCell TerminPlatnosci;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        public DevExpress.XtraReports.UI.XRTableCell FormaPlatnosci;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        public DevExpress.XtraReports.UI.XRTableCell Adnotacja;
        /// <summary>
        /// DetailReport is private, unlike the public Sekcja_ bands of PDPPojazdy_Wydruk, so only
        /// code inside this class can change its data source or visibility.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        /// <summary>
        /// The five Kolumna_ cells are public, so outside code can change each column separately.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_Lp;
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_NazwaTowaru;
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_Ilosc;
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_Jednostka;
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_Wartosc;
        /// <summary>
        /// TabelaPozycje and TabelaStawkiVAT are public, so outside code can work on a whole table
        /// as well as on single cells.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable TabelaPozycje;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        public DevExpress.XtraReports.UI.XRTable TabelaStawkiVAT;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        public DevExpress.XtraReports.UI.XRTableCell RazemBrutto;
    }
}
