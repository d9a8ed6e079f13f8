/*
 * Defines a DevExpress report template whose layout is built only in code: the constructor calls
 * InitializeComponent, which creates every band and control field and then links them into one
 * tree. The main report holds margins, page header and footer, a group header, a detail band and a
 * nested detail report band with its own detail, group header and three group footers. All labels
 * and tables are placed in the main Detail band.
 */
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
        /// Public, like the column cells, totals and several labels below, so code outside the
        /// class can reach this control after the report is constructed.
        /// </summary>
        public XRLabel TytulDokumentu;
        private XRLabel xrLabel5;
        private XRLabel xrLabel16;
        private XRLabel xrLabel3;
        public XRLabel TypStrony;
        /// <summary>
        /// Created in InitializeComponent, but the shown code attaches it to no control or band.
        /// </summary>
        private BindingSource Dokument;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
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
        /// <summary>
        /// Gets no rows or cells in InitializeComponent, unlike the other three tables.
        /// </summary>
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
        public XRTableCell IloscRazem;
        public XRTableCell IloscRazem_Docelowa;
        public XRTableCell WartoscRazem;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel2;
        public XRLabel Wystawil;
        private XRLabel xrLabel20;
        private GroupFooterBand GroupFooter3;
        private XRLabel xrLabel1;

        public PMMOdpady_Szablon()
        {
            // Must run before any field is used, because until it runs every band and control
            // field is null.
            InitializeComponent();
        }
        /// <summary>
        /// Creates all objects first, then links them: nested band children, top-level bands, then
        /// each table's rows and cells in the order added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Detail = new DetailBand();
            this.PageFooter = new PageFooterBand();
            this.xrLabel26 = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.GroupHeader1 = new GroupHeaderBand();
            this.TytulDokumentu = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.TypStrony = new XRLabel();
            this.Dokument = new BindingSource();
            this.DetailReport = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.Kolumna_Lp = new XRTableCell();
            this.Kolumna_NazwaTowaru = new XRTableCell();
            this.Kolumna_NowaNazwaTowar = new XRTableCell();
            this.Kolumna_JM = new XRTableCell();
            this.Kolumna_JMDocelowa = new XRTableCell();
            this.Kolumna_Ilosc = new XRTableCell();
            this.Kolumna_IloscDocelowa = new XRTableCell();
            this.Kolumna_KosztMagazynowy = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.Numer = new XRLabel();
            this.DataWystawienia = new XRLabel();
            this.MagazynZrodlowy = new XRLabel();
            this.MagazynDocelowy = new XRLabel();
            this.TabelaPozycje = new XRTable();
            this.xrTable3 = new XRTable();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableRow14 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.GroupFooter1 = new GroupFooterBand();
            this.KwotaSlownie = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.TabelaPodsumowanie = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.IloscRazem = new XRTableCell();
            this.IloscRazem_Docelowa = new XRTableCell();
            this.WartoscRazem = new XRTableCell();
            this.GroupFooter2 = new GroupFooterBand();
            this.xrLabel2 = new XRLabel();
            this.Wystawil = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.GroupFooter3 = new GroupFooterBand();
            this.xrLabel1 = new XRLabel();
            this.DetailReport.Bands.Add(this.Detail1);
            this.DetailReport.Bands.Add(this.GroupHeader2);
            this.DetailReport.Bands.Add(this.GroupFooter1);
            this.DetailReport.Bands.Add(this.GroupFooter2);
            this.DetailReport.Bands.Add(this.GroupFooter3);
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {this.TopMargin, this.BottomMargin, this.Detail, this.PageFooter, this.PageHeader, this.GroupHeader1, this.DetailReport});
            this.Detail.Controls.Add(this.xrLabel26);
            this.Detail.Controls.Add(this.xrPageInfo1);
            this.Detail.Controls.Add(this.TytulDokumentu);
            this.Detail.Controls.Add(this.xrLabel5);
            this.Detail.Controls.Add(this.xrLabel16);
            this.Detail.Controls.Add(this.xrLabel3);
            this.Detail.Controls.Add(this.TypStrony);
            this.Detail.Controls.Add(this.xrTable1);
            this.xrTable1.Rows.Add(this.xrTableRow1);
            this.xrTableRow1.Cells.Add(this.Kolumna_Lp);
            this.xrTableRow1.Cells.Add(this.Kolumna_NazwaTowaru);
            this.xrTableRow1.Cells.Add(this.Kolumna_NowaNazwaTowar);
            this.xrTableRow1.Cells.Add(this.Kolumna_JM);
            this.xrTableRow1.Cells.Add(this.Kolumna_JMDocelowa);
            this.xrTableRow1.Cells.Add(this.Kolumna_Ilosc);
            this.xrTableRow1.Cells.Add(this.Kolumna_IloscDocelowa);
            this.xrTableRow1.Cells.Add(this.Kolumna_KosztMagazynowy);
            this.xrTable1.Rows.Add(this.xrTableRow4);
            this.xrTableRow4.Cells.Add(this.xrTableCell20);
            this.xrTableRow4.Cells.Add(this.xrTableCell21);
            this.xrTableRow4.Cells.Add(this.xrTableCell22);
            this.xrTableRow4.Cells.Add(this.xrTableCell23);
            this.xrTableRow4.Cells.Add(this.xrTableCell1);
            this.xrTableRow4.Cells.Add(this.xrTableCell24);
            this.xrTableRow4.Cells.Add(this.xrTableCell2);
            this.xrTableRow4.Cells.Add(this.xrTableCell25);
            this.Detail.Controls.Add(this.Numer);
            this.Detail.Controls.Add(this.DataWystawienia);
            this.Detail.Controls.Add(this.MagazynZrodlowy);
            this.Detail.Controls.Add(this.MagazynDocelowy);
            this.Detail.Controls.Add(this.TabelaPozycje);
            this.Detail.Controls.Add(this.xrTable3);
            this.xrTable3.Rows.Add(this.xrTableRow13);
            this.xrTableRow13.Cells.Add(this.xrTableCell3);
            this.xrTable3.Rows.Add(this.xrTableRow14);
            this.xrTableRow14.Cells.Add(this.xrTableCell4);
            this.xrTable3.Rows.Add(this.xrTableRow15);
            this.xrTableRow15.Cells.Add(this.xrTableCell5);
            this.xrTableRow15.Cells.Add(this.xrTableCell6);
            this.Detail.Controls.Add(this.KwotaSlownie);
            this.Detail.Controls.Add(this.xrLabel24);
            this.Detail.Controls.Add(this.TabelaPodsumowanie);
            this.TabelaPodsumowanie.Rows.Add(this.xrTableRow2);
            this.xrTableRow2.Cells.Add(this.xrTableCell8);
            this.xrTableRow2.Cells.Add(this.IloscRazem);
            this.xrTableRow2.Cells.Add(this.IloscRazem_Docelowa);
            this.xrTableRow2.Cells.Add(this.WartoscRazem);
            this.Detail.Controls.Add(this.xrLabel2);
            this.Detail.Controls.Add(this.Wystawil);
            this.Detail.Controls.Add(this.xrLabel20);
            this.Detail.Controls.Add(this.xrLabel1);
        }
    }
}
