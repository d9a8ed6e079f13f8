using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
    public class WydrukPWOdpady : XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel30;
        private XRPageInfo xrPageInfo1;
        private GroupHeaderBand GroupHeader1;
        public XRLabel NazwaMagazynu;
        private XRLabel xrLabel31;
        public XRLabel DataWystawienia;
        private XRLabel xrLabel1;
        public XRLabel Numer;
        public XRLabel TytulDokumentu;
        public XRLabel PieczatkaFirmy;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader2;
        public XRTable TabelaPozycje;
        private XRTableRow NaglowekTabeli;
        public XRTable Pozycje;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private GroupFooterBand GroupFooter1;
        public XRLabel KwotaSlownie;
        private XRLabel xrLabel9;
        public XRTable TabelaPodsumowanie;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell15;
        public XRTableCell IloscRazem;
        public XRTableCell WartoscRazem;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        public XRRichText Komentarz;
        public GroupFooterBand GrupaKomentarz;
        public XRLabel EtykietaMetodaDemontazu;
        public XRLabel MetodaDemontazu;
        public XRTableCell Kolumna_Lp;
        public XRTableCell Kolumna_KodOdpadu;
        public XRTableCell Kolumna_NazwaTowaru;
        public XRTableCell Kolumna_Jednostka;
        public XRTableCell Kolumna_CenaNetto;
        public XRTableCell Kolumna_Ilosc;
        public XRTableCell Kolumna_WartoscNetto;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel2;
        public XRLabel Wystawil;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public WydrukPWOdpady()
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
