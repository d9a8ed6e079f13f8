/*
 * Defines a DevExpress XtraReports print layout for vehicle-related data. The layout is built from
 * page, group and detail bands holding tables, table cells, labels, lines, page info and rich-text
 * blocks. Most of these controls are private, but a selected set of cells, rich-text boxes and one
 * table are public. Calling code can reach those public controls after constructing the report and
 * fill them before the report is printed or previewed. The constructor runs InitializeComponent,
 * and that is the only setup step the class performs itself.
 */
namespace Allemex.DemontazPojazdow {
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;

    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting.BarCode;

    public class ZPR_Pojazdy_Wydruk : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText12;
        /// <summary>
        /// Public, unlike the other tables, so calling code can add or change rows of items
        /// directly on the report instance.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable PozycjeDokumentu;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;

        /// <summary>
        /// Starts as null and is the usual designer container for components owned by the report.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// Public cells such as Rok and KodFormularza are the values calling code is expected to
        /// set on a built report. Each one is reached by its field name, so renaming a public field
        /// breaks every caller that assigns it.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Rok;
        public DevExpress.XtraReports.UI.XRTableCell KodFormularza;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        /// <summary>
        /// The declaration order pairs one control named for the recovering party with one named
        /// for the station, for example NazwaOdzyskujacego with NazwaStacji. Address, permit, REGON
        /// and phone fields follow the same pairing.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell NazwaOdzyskujacego;
        public DevExpress.XtraReports.UI.XRTableCell NazwaStacji;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRRichText xrRichText3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        public DevExpress.XtraReports.UI.XRTableCell AdresOdzyskujacego;
        public DevExpress.XtraReports.UI.XRTableCell AdresSiedzibyStacji;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRRichText xrRichText4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRRichText xrRichText5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        /// <summary>
        /// Private, unlike the public cells declared next to it, so code outside the class cannot
        /// assign ZezwolenieOdzyskujacego directly.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell ZezwolenieOdzyskujacego;
        public DevExpress.XtraReports.UI.XRTableCell AdresStacji;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRRichText xrRichText8;
        /// <summary>
        /// The REGON values are XRRichText controls, not table cells. Callers therefore set them
        /// through the rich-text control's API rather than the cell API used for the other public
        /// fields.
        /// </summary>
        public DevExpress.XtraReports.UI.XRRichText RegonOdzyskujacego;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRRichText xrRichText9;
        public DevExpress.XtraReports.UI.XRRichText RegonStacji;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        public DevExpress.XtraReports.UI.XRTableCell TelefonOdzyskujacego;
        public DevExpress.XtraReports.UI.XRTableCell TelefonStacji;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRRichText xrRichText6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRRichText xrRichText7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRRichText xrRichText10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRRichText xrRichText11;

        /// <summary>
        /// Runs InitializeComponent, which is meant to create the bands and controls. Callers
        /// should only touch the public fields after construction has finished.
        /// </summary>
        public ZPR_Pojazdy_Wydruk() {
            InitializeComponent();
        }

        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so it keeps its own call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
        }

        /// <summary>
        /// Carries the same NoInlining attribute as Dispose.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
        }
    }
}
