/*
 * Declares a DevExpress XtraReport subclass whose fields hold a report layout: margin bands, a
 * report header, a detail band, two nested DetailReportBand sections with group header and footer
 * bands, and a page footer, plus tables, rows, cells, a picture box, labels, a line and a
 * page-info control. The constructor's only step is the call to InitializeComponent, the
 * designer-region method, and Dispose releases the components container. Nine cells and one row
 * are public, so code that creates the report can reach them directly, while every other field
 * stays private to the class.
 */
namespace Allemex.Odpady.Faktury.Wydruki {
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;

    public class Faktura_Wydruk_Szablon : XtraReport {
        /// <summary>
        /// Designer container released by Dispose; it can be null, which Dispose checks before
        /// calling it.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel12;
        private ReportHeaderBand ReportHeader;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// Windows Forms BindingSource field; being private, only code inside this class can assign
        /// it or attach data to it.
        /// </summary>
        private System.Windows.Forms.BindingSource Dokument;
        /// <summary>
        /// Nested DetailReportBand, a sub-report section that can print its own detail rows;
        /// DetailReport1 below is a second such section.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader1;
        private XRTableRow xrTableRow1;
        private GroupHeaderBand GroupHeader2;
        private GroupHeaderBand GroupHeader3;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable1;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell2;
        /// <summary>
        /// Public, like the other public cells below, so code that builds the report can set its
        /// text or visibility without walking the band and table tree.
        /// </summary>
        public XRTableCell DataWystawienia;
        /// <summary>
        /// A whole row is exposed rather than a cell, so a caller can hide or change a complete
        /// table line at once.
        /// </summary>
        public XRTableRow Wiersz_MiejsceWystawienia;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow22;
        public XRTableCell DataSprzedazy_Etykieta;
        public XRTableCell DataSprzedazy;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell8;
        private XRPictureBox LogoFirmy;
        private XRLabel xrLabel1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell17;
        private XRTable xrTable3;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell7;
        private XRTable TabelaPozycje;
        /// <summary>
        /// Separate table whose cells carry the OdNetto_Komorka prefix; holding each one as a named
        /// field lets code in this class reach every header cell individually.
        /// </summary>
        private XRTable OdNetto_Naglowek;
        private XRTableCell OdNetto_Komorka_Lp;
        private XRTableCell OdNetto_Komorka_NazwaTowaru;
        private XRTableCell OdNetto_Komorka_Ilosc;
        private XRTableCell OdNetto_Komorka_PKWUiU;
        private XRTableCell OdNetto_Komorka_Jednostka;
        private XRTableCell OdNetto_Komorka_CenaNetto;
        private XRTableCell OdNetto_Komorka_StawkaVAT;
        private XRTableCell OdNetto_Komorka_WartoscVAT;
        private XRTableCell OdNetto_Komorka_WartoscNetto;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private GroupHeaderBand GroupHeader5;
        private XRTable TabelaStawkiVAT;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell41;
        /// <summary>
        /// Public for the same reason as DataWystawienia, unlike xrTableCell41 declared just before
        /// it.
        /// </summary>
        public XRTableCell xrTableCell42;
        public XRTableCell xrTableCell43;
        public XRTableCell xrTableCell44;
        private XRTable xrTable8;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell33;
        private XRTableCell edtTerminPlatnosci;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell34;
        private XRTableRow xrTableRow18;
        private XRTableCell FormaPlatnosci;
        private XRTableCell Adnotacja;
        private GroupFooterBand GroupFooter3;
        private XRTable xrTable7;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell40;
        private XRTableCell Slownie;
        private XRTable xrTable9;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell36;
        /// <summary>
        /// Public, as are KwotaPozostala and KwotaDoZaplaty, so their values can be set from
        /// outside the class.
        /// </summary>
        public XRTableCell KwotaZaplacona;
        private XRTable xrTable10;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell37;
        public XRTableCell KwotaPozostala;
        private XRLine xrLine3;
        private XRTable xrTable11;
        private XRTableRow xrTableRow25;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell38;
        private XRTable xrTable12;
        private XRTableRow xrTableRow27;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell39;
        private XRTable xrTable6;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell35;
        public XRTableCell KwotaDoZaplaty;
        private GroupFooterBand GroupFooter2;
        private GroupFooterBand GroupFooter4;
        private XRTableCell Wystawil;
        private XRTableCell Odebral;
        private PageFooterBand PageFooter;

        /// <summary>
        /// None of the control fields has an initializer, so each holds null until something
        /// assigns it.
        /// </summary>
        public Faktura_Wydruk_Szablon() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Frees the container only on the explicit disposing path, because during finalization
        /// (disposing false) other managed objects may already be gone; base.Dispose runs in both
        /// cases so XtraReport releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code

        /// <summary>
        /// Designer-maintained method; hand edits inside this region can be overwritten when the
        /// report is next saved from the Visual Studio designer.
        /// </summary>
        private void InitializeComponent() {
        }
        #endregion
    }
}
