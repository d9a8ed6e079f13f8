/*
 * Defines a DevExpress XtraReport whose layout is held in fields for bands, labels, rich-text
 * boxes, tables, table cells and a picture box. Public fields can be read and changed by code
 * outside the class, for example to set a label's text before printing, while private ones stay
 * internal. The constructor runs InitializeComponent before returning.
 */
namespace Allemex.Wydruki
{
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;

    public class WydrukWZ_BezWartosci : XtraReport
    {
        private IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        /// <summary>
        /// Public fields such as this one are reachable from outside the class; private ones like
        /// xrLabel5 are not.
        /// </summary>
        public XRLabel TytulDokumentu;
        public XRLabel Numer;
        public XRLabel DataWystawienia;
        private XRLabel xrLabel5;
        private XRLabel xrLabel14;
        public XRLabel NazwaMagazynu;
        public XRLabel NumerFVAT;
        public XRLabel TypStrony;
        public XRLabel DaneDostawcy;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        public XRLabel DaneOdbiorcy;
        /// <summary>
        /// Column headings sit in this separate table, and item rows go in TabelaPozycje.
        /// </summary>
        public XRTable TabelaPozycje_Naglowek;
        private XRTableRow NaglowekTabeli;
        public XRTable TabelaPodsumowanie;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        /// <summary>
        /// Cell for the quantity total, placed in the summary table.
        /// </summary>
        public XRTableCell IloscRazem;
        public XRLabel Wystawil;
        private XRLabel xrLabel20;
        private XRLabel xrLabel2;
        private GroupFooterBand GroupFooter1;
        public XRRichText Komentarz;
        private GroupFooterBand GroupFooter3;
        public XRTable TabelaPozycje;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        /// <summary>
        /// Whole group footer bands are public, not only the controls inside them.
        /// </summary>
        public GroupFooterBand GrupaKomentarz;
        private XRLabel xrLabel3;
        public XRRichText DaneKierowcy;
        public GroupFooterBand Grupa_DaneKierowcy;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// Each item column cell is public, so outside code can reach a single column.
        /// </summary>
        public XRTableCell Kolumna_Lp;
        public XRTableCell Kolumna_KodOdpadu;
        public XRTableCell Kolumna_NazwaTowaru;
        public XRTableCell Kolumna_JM;
        public XRTableCell Kolumna_Ilosc;
        public XRLabel Etykieta_Magazyn;
        private XRTable xrTable1;
        private XRTableRow xrTableRow5;
        public XRTableCell PieczatkaFirmy;
        public XRPictureBox LogoFirmy;

        public WydrukWZ_BezWartosci()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Private, so only code in this class can call it; in the shown code only the constructor
        /// does.
        /// </summary>
        private void InitializeComponent()
        {
        }
    }
}
