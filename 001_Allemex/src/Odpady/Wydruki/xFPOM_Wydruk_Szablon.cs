/*
 * Defines a printable report template derived from the DevExpress XtraReport class, with its
 * layout held in band, table, row, cell, label and rich-text fields. The constructor runs
 * InitializeComponent once per instance. Dispose releases the components container before the base
 * report's own cleanup. Cells and the Pozycje table that are declared public, such as Numer, Uwagi
 * and Razem_WartoscNetto, can be read or set from code outside the class, while the other fields
 * stay private to it.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Wydruki
{
    public class xFPOM_Wydruk_Szablon : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container released in Dispose; while it is null, Dispose skips it and only the base
        /// cleanup runs.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        /// <summary>
        /// Public so that callers can reach this cell directly and set its content before the
        /// report is printed.
        /// </summary>
        public XRTableCell Numer;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        public XRTableCell Przekazujacy_Nazwa;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell6;
        public XRTableCell Przekazujacy_Adres;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell8;
        public XRTableCell Przekazujacy_NumerDowodu;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell12;
        public XRTableCell DataWystawienia;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell13;
        public XRTableCell ZrodloPochodzenia;
        private XRTableRow xrTableRow9;
        public XRTableCell colKodOdpadu;
        public XRTableCell colRodzajOdpadu;
        public XRTableCell colRodzajProduktu;
        public XRTableCell colIloscTowaru;
        public XRTableCell colWartoscNetto;
        /// <summary>
        /// Public table, with the public col cells beside it, so outside code can reach both the
        /// whole table and its single columns.
        /// </summary>
        public XRTable Pozycje;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell24;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell38;
        public XRTableCell Razem_Ilosc;
        public XRTableCell Razem_WartoscNetto;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow18;
        public XRTableCell Uwagi;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow19;
        public XRTableCell Przejmujacy_Nazwa;
        public XRTableCell Przejmujacy_Podpis;
        public XRTableCell Przekazujacy_Podpis;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell3;
        public XRTableCell Przejmujacy_Data;
        private XRTableCell xrTableCell7;
        /// <summary>
        /// Private data source field; nothing in this class reads or assigns it.
        /// </summary>
        private BindingSource bindingSource1;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel21;
        private XRTableCell xrTableCell4;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel1;
        private XRRichText xrRichText1;
        private XRRichText xrRichText2;
        private XRRichText xrRichText5;
        private XRRichText xrRichText3;
        private XRRichText xrRichText4;
        private XRRichText xrRichText6;
        private XRRichText xrRichText7;
        private XRRichText xrRichText8;
        /// <summary>
        /// Detail report band with its own detail band (Detail1), kept next to the main Detail
        /// band.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;

        /// <summary>
        /// The report's fields are available to callers only after InitializeComponent has
        /// returned.
        /// </summary>
        public xFPOM_Wydruk_Szablon()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from the finalizer, where other managed
            // objects may already be finalized and must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases, so the XtraReport's own resources are released
            // whether or not components exists.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called only from the constructor in this class.
        /// </summary>
        private void InitializeComponent()
        {

        }
    }
}
