using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting.BarCode;

namespace Allemex.Odpady.Wydruki.Magazyn
{
    public partial class PMMOdpady_Szablon : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel26;
        private PageHeaderBand PageHeader;
        private XRPageInfo xrPageInfo1;
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// This field is public, unlike most of the controls here, so code outside the class can
        /// reach it. Renaming it or making it private breaks those callers at compile time.
        /// </summary>
        public XRLabel TytulDokumentu;
        private XRLabel xrLabel5;
        private XRLabel xrLabel16;
        private XRLabel xrLabel3;
        public XRLabel TypStrony;
        private BindingSource Dokument;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// The item-table column cells are public so each one can be reached from outside the
        /// report. They pair source-side and target-side columns, such as name and new name, unit
        /// and target unit, quantity and target quantity.
        /// </summary>
        public XRTableCell Kolumna_Lp;
        public XRTableCell Kolumna_NazwaTowaru;
        public XRTableCell Kolumna_NowaNazwaTowar;
        public XRTableCell Kolumna_JM;
        public XRTableCell Kolumna_JMDocelowa;
        public XRTableCell Kolumna_Ilosc;
        public XRTableCell Kolumna_IloscDocelowa;
        public XRTableCell Kolumna_KosztMagazynowy;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell25;
        private XRLabel Numer;
        private XRLabel DataWystawienia;
        private XRLabel MagazynZrodlowy;
        private XRLabel MagazynDocelowy;
        private XRTable TabelaPozycje;
        private XRTable xrTable3;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell4;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private GroupFooterBand GroupFooter1;
        public XRLabel KwotaSlownie;
        private XRLabel xrLabel24;
        public XRTable TabelaPodsumowanie;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        /// <summary>
        /// These public totals cells are separate for source and target quantity, so each total can
        /// be reached independently.
        /// </summary>
        public XRTableCell IloscRazem;
        public XRTableCell IloscRazem_Docelowa;
        public XRTableCell WartoscRazem;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel2;
        public XRLabel Wystawil;
        private XRLabel xrLabel20;
        private GroupFooterBand GroupFooter3;
        private XRLabel xrLabel1;

        /// <summary>
        /// InitializeComponent has to run here. Until it does, every band, label and table cell
        /// field below is null, so outside code must not touch the public cells or labels before
        /// construction finishes.
        /// </summary>
        public PMMOdpady_Szablon()
        {
            InitializeComponent();
        }
    }
}
