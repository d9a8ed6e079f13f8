/*
 * Describes the layout of a DevExpress XtraReport as a tree of bands and controls. The main Detail
 * band holds the labels, rich-text boxes and tables: a nine-column header row, a nine-cell item
 * row, a VAT summary with totals, an amount-due block and a source-documents table. Two detail
 * report bands, DaneZrodlowe and Dokument, each carry their own detail and group bands.
 * InitializeComponent only creates controls and nests them; it sets no text, sizes or data
 * bindings. The public fields are the handles through which other code can set content.
 */
using DevExpress.Data;
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace Allemex.Odpady.Faktury
{
    public partial class FVAT_Wewnetrzna_WydrukZbiorczy : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Owned container for designer components; it is released in Dispose only when disposing
        /// is true.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel30;
        private PageFooterBand PageFooter;
        /// <summary>
        /// Nested report band that owns Detail1, GroupHeader1, GroupHeader3 and GroupFooter2, so
        /// those bands print once per row of this band's data.
        /// </summary>
        private DetailReportBand DaneZrodlowe;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader1;
        public XRLabel Numer;
        private XRTable xrTable1;
        private XRRichText xrRichText1;
        private XRLabel xrLabel1;
        public XRRichText Nabywca;
        private XRTable xrTable2;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell13;
        /// <summary>
        /// One-row table in Detail whose nine cells sit under the nine header cells of xrTable2;
        /// adding or removing a cell in one means changing the other to keep the columns aligned.
        /// </summary>
        public XRTable Tabela_Pozycje;
        private XRTableRow xrTableRow5;
        public XRTableCell LP;
        public XRTableCell Nazwa;
        private XRTableCell xrTableCell7;
        public XRTableCell Wartosc_Netto;
        public XRTableCell Stawka_VAT;
        public XRTableCell Kwota_VAT;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        public XRTableCell Wartosc_Brutto;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell36;
        public XRTableCell Razem_DoZaplaty;
        private XRTableRow xrTableRow10;
        public XRTableCell SlownieDoZaplaty;
        public XRTable Tabela_PodsumowanieVAT;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell26;
        public XRTableCell Razem_Netto;
        public XRTableCell Razem_VAT;
        public XRTableCell Razem_Brutto;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable3;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell28;
        private GroupFooterBand GroupFooter2;
        /// <summary>
        /// Second nested report band, owning Detail2, GroupFooter1 and GroupHeader2.
        /// </summary>
        private DetailReportBand Dokument;
        private DetailBand Detail2;
        private GroupFooterBand GroupFooter1;
        private GroupHeaderBand GroupHeader2;
        private ReportHeaderBand ReportHeader;
        private XRPageInfo xrPageInfo1;
        private XRTable xrTable6;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell32;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        public XRTableCell DataWystawienia;
        public XRTable Tabela_DokumentyZrodlowe;
        private XRLabel xrLabel2;
        public XRTableCell DaneZrodlowe_RazemNetto;
        private XRLabel xrLabel3;
        public XRLabel Komentarz;
        /// <summary>
        /// Group footer added straight to the report's own bands; the Komentarz label is placed in
        /// Detail, not in this footer.
        /// </summary>
        public GroupFooterBand GrupaKomentarz;

        public FVAT_Wewnetrzna_WydrukZbiorczy()
        {
            // Every field is null until this runs, so callers must construct the report before
            // touching any public cell.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        /// <summary>
        /// Instantiates every control first and only then builds the hierarchy, so each Add call
        /// refers to an object that already exists. Rows join tables and cells join rows in the
        /// order they are added, which sets the left-to-right column order. xrTable1 gets no rows
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrLabel30 = new XRLabel();
            this.PageFooter = new PageFooterBand();
            this.DaneZrodlowe = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.Numer = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrRichText1 = new XRRichText();
            this.xrLabel1 = new XRLabel();
            this.Nabywca = new XRRichText();
            this.xrTable2 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.Tabela_Pozycje = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.LP = new XRTableCell();
            this.Nazwa = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.Wartosc_Netto = new XRTableCell();
            this.Stawka_VAT = new XRTableCell();
            this.Kwota_VAT = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.Wartosc_Brutto = new XRTableCell();
            this.xrTable5 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell36 = new XRTableCell();
            this.Razem_DoZaplaty = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.SlownieDoZaplaty = new XRTableCell();
            this.Tabela_PodsumowanieVAT = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell26 = new XRTableCell();
            this.Razem_Netto = new XRTableCell();
            this.Razem_VAT = new XRTableCell();
            this.Razem_Brutto = new XRTableCell();
            this.GroupHeader3 = new GroupHeaderBand();
            this.xrTable3 = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.GroupFooter2 = new GroupFooterBand();
            this.Dokument = new DetailReportBand();
            this.Detail2 = new DetailBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.GroupHeader2 = new GroupHeaderBand();
            this.ReportHeader = new ReportHeaderBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.xrTable6 = new XRTable();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.DataWystawienia = new XRTableCell();
            this.Tabela_DokumentyZrodlowe = new XRTable();
            this.xrLabel2 = new XRLabel();
            this.DaneZrodlowe_RazemNetto = new XRTableCell();
            this.xrLabel3 = new XRLabel();
            this.Komentarz = new XRLabel();
            this.GrupaKomentarz = new GroupFooterBand();
            this.DaneZrodlowe.Bands.Add(this.Detail1);
            this.DaneZrodlowe.Bands.Add(this.GroupHeader1);
            this.DaneZrodlowe.Bands.Add(this.GroupHeader3);
            this.DaneZrodlowe.Bands.Add(this.GroupFooter2);
            this.Dokument.Bands.Add(this.Detail2);
            this.Dokument.Bands.Add(this.GroupFooter1);
            this.Dokument.Bands.Add(this.GroupHeader2);
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {this.Detail, this.TopMargin, this.BottomMargin, this.PageFooter, this.DaneZrodlowe, this.Dokument, this.ReportHeader, this.GrupaKomentarz});
            this.Detail.Controls.Add(this.xrLabel30);
            this.Detail.Controls.Add(this.Numer);
            this.Detail.Controls.Add(this.xrTable1);
            this.Detail.Controls.Add(this.xrRichText1);
            this.Detail.Controls.Add(this.xrLabel1);
            this.Detail.Controls.Add(this.Nabywca);
            this.Detail.Controls.Add(this.xrTable2);
            this.xrTable2.Rows.Add(this.xrTableRow4);
            this.xrTableRow4.Cells.Add(this.xrTableCell2);
            this.xrTableRow4.Cells.Add(this.xrTableCell11);
            this.xrTableRow4.Cells.Add(this.xrTableCell4);
            this.xrTableRow4.Cells.Add(this.xrTableCell3);
            this.xrTableRow4.Cells.Add(this.xrTableCell6);
            this.xrTableRow4.Cells.Add(this.xrTableCell12);
            this.xrTableRow4.Cells.Add(this.xrTableCell14);
            this.xrTableRow4.Cells.Add(this.xrTableCell15);
            this.xrTableRow4.Cells.Add(this.xrTableCell13);
            this.Detail.Controls.Add(this.Tabela_Pozycje);
            this.Tabela_Pozycje.Rows.Add(this.xrTableRow5);
            this.xrTableRow5.Cells.Add(this.LP);
            this.xrTableRow5.Cells.Add(this.Nazwa);
            this.xrTableRow5.Cells.Add(this.xrTableCell7);
            this.xrTableRow5.Cells.Add(this.Wartosc_Netto);
            this.xrTableRow5.Cells.Add(this.Stawka_VAT);
            this.xrTableRow5.Cells.Add(this.Kwota_VAT);
            this.xrTableRow5.Cells.Add(this.xrTableCell9);
            this.xrTableRow5.Cells.Add(this.xrTableCell10);
            this.xrTableRow5.Cells.Add(this.Wartosc_Brutto);
            this.Detail.Controls.Add(this.xrTable5);
            this.xrTable5.Rows.Add(this.xrTableRow9);
            this.xrTableRow9.Cells.Add(this.xrTableCell36);
            this.xrTableRow9.Cells.Add(this.Razem_DoZaplaty);
            this.xrTable5.Rows.Add(this.xrTableRow10);
            this.xrTableRow10.Cells.Add(this.SlownieDoZaplaty);
            this.Detail.Controls.Add(this.Tabela_PodsumowanieVAT);
            this.Tabela_PodsumowanieVAT.Rows.Add(this.xrTableRow6);
            this.xrTableRow6.Cells.Add(this.xrTableCell21);
            this.xrTableRow6.Cells.Add(this.xrTableCell22);
            this.xrTableRow6.Cells.Add(this.xrTableCell24);
            this.xrTableRow6.Cells.Add(this.xrTableCell23);
            this.Tabela_PodsumowanieVAT.Rows.Add(this.xrTableRow7);
            this.xrTableRow7.Cells.Add(this.xrTableCell26);
            this.xrTableRow7.Cells.Add(this.Razem_Netto);
            this.xrTableRow7.Cells.Add(this.Razem_VAT);
            this.xrTableRow7.Cells.Add(this.Razem_Brutto);
            this.Detail.Controls.Add(this.xrTable3);
            this.xrTable3.Rows.Add(this.xrTableRow8);
            this.xrTableRow8.Cells.Add(this.xrTableCell16);
            this.xrTableRow8.Cells.Add(this.xrTableCell17);
            this.xrTableRow8.Cells.Add(this.xrTableCell18);
            this.xrTableRow8.Cells.Add(this.xrTableCell19);
            this.xrTableRow8.Cells.Add(this.xrTableCell27);
            this.xrTable3.Rows.Add(this.xrTableRow11);
            this.xrTableRow11.Cells.Add(this.xrTableCell20);
            this.xrTableRow11.Cells.Add(this.xrTableCell25);
            this.xrTableRow11.Cells.Add(this.xrTableCell29);
            this.xrTableRow11.Cells.Add(this.xrTableCell30);
            this.xrTableRow11.Cells.Add(this.xrTableCell28);
            this.Detail.Controls.Add(this.xrPageInfo1);
            this.Detail.Controls.Add(this.xrTable6);
            this.xrTable6.Rows.Add(this.xrTableRow12);
            this.xrTableRow12.Cells.Add(this.xrTableCell32);
            this.xrTable6.Rows.Add(this.xrTableRow1);
            this.xrTableRow1.Cells.Add(this.xrTableCell1);
            this.xrTableRow1.Cells.Add(this.DataWystawienia);
            this.Detail.Controls.Add(this.Tabela_DokumentyZrodlowe);
            this.Detail.Controls.Add(this.xrLabel2);
            this.Detail.Controls.Add(this.xrLabel3);
            this.Detail.Controls.Add(this.Komentarz);
        }
    }
}
