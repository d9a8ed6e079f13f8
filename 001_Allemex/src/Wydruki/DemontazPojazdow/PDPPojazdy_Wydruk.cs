/*
 * Defines a DevExpress XtraReport subclass. Its constructor runs InitializeComponent, and its
 * Dispose override releases the components container before passing control to the base report.
 * The rest of the class is fields typed as report bands and controls: margin bands, a main detail
 * band, a report footer, group headers and a group footer, three DetailReportBand sections, and
 * tables, rows, cells and labels. Public fields such as Pieczatka, the Kolumna_ cells and the
 * Sekcja_ bands can be read and changed by code outside the class. Private fields are reachable
 * only from inside it.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki.DemontazPojazdow
{
    /// <summary>
    /// Document creation, printing and export come from XtraReport. This class adds only its
    /// constructor, its Dispose override and its control fields.
    /// </summary>
    public class PDPPojazdy_Wydruk : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// InitializeComponent is the constructor's only step, so whatever it builds is in place by
        /// the time construction returns.
        /// </summary>
        public PDPPojazdy_Wydruk()
        {
            InitializeComponent();         
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This is the standard dispose pattern. When disposing is false, the call comes from
            // finalization and managed objects such as the container must not be touched. The null
            // check covers a report whose container was never assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs on every path and after the container is released, so XtraReport still
            // frees its own resources even when disposing is false or components is null.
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

        /// <summary>
        /// Dispose releases this container. No band or control field is disposed one by one here.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A DetailBand prints once per row of its data source, while TopMargin and BottomMargin
        /// occupy the page margins.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// A ReportFooterBand prints once after all detail rows of the report, not on every page.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        /// <summary>
        /// This label is public, unlike the xrLabel fields, so outside code can set its text or
        /// visibility directly.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel Pieczatka;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        /// <summary>
        /// Numer, DataWystawienia and KosztMagazynowy are public, while the xrTableCell fields
        /// declared beside them are private. Only the former can be filled from outside the class.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Numer;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        public DevExpress.XtraReports.UI.XRTableCell DataWystawienia;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        public DevExpress.XtraReports.UI.XRTableCell KosztMagazynowy;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        public DevExpress.XtraReports.UI.XRTableCell NumerRejestracyjny;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        public DevExpress.XtraReports.UI.XRTableCell NumerVIN;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        public DevExpress.XtraReports.UI.XRTableCell Pojazd;
        /// <summary>
        /// Detail1, Detail2 and Detail3 are further detail bands. A DetailBand prints once per data
        /// row of the report or DetailReportBand it belongs to, and a GroupHeaderBand prints once
        /// at the start of each group.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        /// <summary>
        /// The Odpady_Kolumna_ cells are public, so outside code can change each column cell
        /// separately, for example its text or width.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Odpady_Kolumna_NazwaTowaru;
        public DevExpress.XtraReports.UI.XRTableCell Odpady_Kolumna_KodOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell Odpady_Kolumna_Masa;
        public DevExpress.XtraReports.UI.XRTableCell Odpady_Kolumna_CenaNetto;
        public DevExpress.XtraReports.UI.XRTableCell Odpady_Kolumna_WartoscNetto;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        public DevExpress.XtraReports.UI.XRTable Odpady;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        public DevExpress.XtraReports.UI.XRTableCell Czesci_Kolumna_NazwaCzesci;
        public DevExpress.XtraReports.UI.XRTableCell Czesci_Kolumna_IloscSztuk;
        public DevExpress.XtraReports.UI.XRTableCell Czesci_Kolumna_Masa;
        public DevExpress.XtraReports.UI.XRTableCell Czesci_Kolumna_WartoscNetto;
        public DevExpress.XtraReports.UI.XRTableCell Czesci_Kolumna_CenaNetto;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        public DevExpress.XtraReports.UI.XRTable Czesci;
        /// <summary>
        /// A DetailReportBand is a nested report with its own bands and data member. Because these
        /// two are public, outside code can set properties such as Visible, DataSource and
        /// DataMember.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailReportBand Sekcja_Czesci;
        public DevExpress.XtraReports.UI.DetailReportBand Sekcja_Odpady;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        public DevExpress.XtraReports.UI.XRTableCell WartoscCzesci;
        public DevExpress.XtraReports.UI.XRTableCell MasaCzesci;
        public DevExpress.XtraReports.UI.XRTableCell WartoscOdpadow;
        public DevExpress.XtraReports.UI.XRTableCell MasaOdpadow;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        /// <summary>
        /// These five cells keep generated xrTableCell names but are public. Every other
        /// xrTableCell field in the class is private.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        public DevExpress.XtraReports.UI.XRTable Czesci_Sprzedaz;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        /// <summary>
        /// A GroupFooterBand prints once at the end of each group. This one is private.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        /// <summary>
        /// This is the third public DetailReportBand, after Sekcja_Czesci and Sekcja_Odpady. The
        /// Razem_Czesci_Sprzedaz_ cells declared with it are public too.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailReportBand Sekcja_Czesci_Sprzedaz;
        public DevExpress.XtraReports.UI.XRTableCell Razem_Czesci_Sprzedaz_Ilosc;
        public DevExpress.XtraReports.UI.XRTableCell Razem_Czesci_Sprzedaz_Masa;
        public DevExpress.XtraReports.UI.XRTableCell Razem_Czesci_Sprzedaz_WartoscNetto;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        public DevExpress.XtraReports.UI.XRTableCell WartoscCzesci_Sprzedaz;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        /// <summary>
        /// Pojazd_Masa, Pojazd_MasaWlasna and Pojazd_Zaswiadczenie are public, while the xrTableRow
        /// fields around them are private.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Pojazd_Masa;
        public DevExpress.XtraReports.UI.XRTableCell Pojazd_MasaWlasna;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        public DevExpress.XtraReports.UI.XRTableCell Pojazd_Zaswiadczenie;
    }
}
