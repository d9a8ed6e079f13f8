/*
 * Declares a DevExpress XtraReport print layout as a set of fields: the bands it may use (detail,
 * top and bottom margins, page footer, three group headers and several group footers) and the
 * controls that sit in them, such as labels, a header table over an item table, a summary table,
 * rich-text boxes and a picture box. Fields that are public give outside code direct access to the
 * controls, so it can fill in texts or change them after construction. Private fields are
 * reachable only from inside the class. The constructor's call to InitializeComponent is the only
 * setup the class runs.
 */
using System.ComponentModel;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki.Magazyn
{
    public class WydrukWZ_TylkoSprzedaz : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Band fields are listed separately from their controls; the controls are placed into
        /// bands by the designer method, not by these declarations.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        /// <summary>
        /// This run of public labels is the part of the header that callers are meant to reach.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel TypStrony;
        public DevExpress.XtraReports.UI.XRLabel NumerFVAT;
        public DevExpress.XtraReports.UI.XRLabel NazwaMagazynu;
        public DevExpress.XtraReports.UI.XRLabel Etykieta_Magazyn;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        public DevExpress.XtraReports.UI.XRLabel DataWystawienia;
        public DevExpress.XtraReports.UI.XRLabel Numer;
        public DevExpress.XtraReports.UI.XRLabel TytulDokumentu;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel DaneDostawcy;
        public DevExpress.XtraReports.UI.XRLabel DaneOdbiorcy;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        /// <summary>
        /// Column headings live in their own table, apart from the item rows in TabelaPozycje, so
        /// each table can be reached through its own field.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable TabelaPozycje_Naglowek;
        private DevExpress.XtraReports.UI.XRTableRow NaglowekTabeli;
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_Lp;
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_KodOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_NazwaTowaru;
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_JM;
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_Ilosc;
        public DevExpress.XtraReports.UI.XRTable TabelaPozycje;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        /// <summary>
        /// Unlike the cells declared just above it, these two price columns are public.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_CenaNetto;
        public DevExpress.XtraReports.UI.XRTableCell Kolumna_WartoscNetto;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// The summary table exposes its quantity and value cells publicly, while its first cell
        /// stays private.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable TabelaPodsumowanie;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        public DevExpress.XtraReports.UI.XRTableCell IloscRazem;
        public DevExpress.XtraReports.UI.XRTableCell WartoscRazem;
        public DevExpress.XtraReports.UI.XRRichText Komentarz;
        /// <summary>
        /// Because this band is public, outside code can reach the footer band itself and not only
        /// the rich-text box inside it.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupFooterBand GrupaKomentarz;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        public DevExpress.XtraReports.UI.XRLabel Wystawil;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRRichText DaneKierowcy;
        /// <summary>
        /// Same public pairing as the comment footer: the driver-data text and the band that holds
        /// it are both exposed.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupFooterBand Grupa_DaneKierowcy;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        public DevExpress.XtraReports.UI.XRTableCell PieczatkaFirmy;
        public DevExpress.XtraReports.UI.XRPictureBox LogoFirmy;

        /// <summary>
        /// Setting up the layout is left entirely to InitializeComponent; the constructor adds no
        /// further steps.
        /// </summary>
        public WydrukWZ_TylkoSprzedaz()
        {
            //
            // Required for Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // All cleanup is handed to XtraReport.Dispose; the class adds no disposal steps of its
            // own.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
