using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
    public class WydrukPZ_BezWartosci : XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel26;
        private GroupHeaderBand GroupHeader1;
        public XRLabel TytulDokumentu;
        private XRLabel xrLabel5;
        public XRLabel Numer;
        public XRLabel TypStrony;
        public XRLabel DataWystawienia;
        private XRLabel xrLabel14;
        public XRLabel NumerFVAT;
        private XRLabel xrLabel16;
        public XRLabel NazwaMagazynu;
        private GroupHeaderBand GroupHeader2;
        public XRLabel DaneDostawcy;
        private XRLabel xrLabel7;
        public XRLabel DaneOdbiorcy;
        private XRLabel xrLabel8;
        private GroupHeaderBand GroupHeader3;
        private XRTableRow NaglowekTabeli;
        public XRTable TabelaPodsumowanie;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        public XRTableCell IloscRazem;
        private GroupFooterBand GrupaPodsumowanie;
        public XRRichText Komentarz;
        public GroupFooterBand GrupaKomentarz;
        private XRLabel xrLabel3;
        public XRRichText DaneKierowcy;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel20;
        public XRLabel Wystawil;
        private XRLabel xrLabel2;
        public GroupFooterBand Grupa_DaneKierowcy;
        private XRTable TabelaPozycje_Naglowek;
        public XRTable TabelaPozycje;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        public XRLabel SposobPlatnosci;
        private XRLabel xrLabel4;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        public XRTableCell Kolumna_Lp;
        public XRTableCell Kolumna_KodOdpadu;
        public XRTableCell Kolumna_NazwaTowaru;
        public XRTableCell Kolumna_Jednostka;
        public XRTableCell Kolumna_Ilosc;
        private XRTable xrTable1;
        private XRTableRow xrTableRow5;
        public XRTableCell PieczatkaFirmy;
        public XRPictureBox LogoFirmy;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public WydrukPZ_BezWartosci()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }

        #endregion
    }
}
