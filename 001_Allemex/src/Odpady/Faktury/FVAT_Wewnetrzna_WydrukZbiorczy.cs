using DevExpress.Data;
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace Allemex.Odpady.Faktury
{
    public partial class FVAT_Wewnetrzna_WydrukZbiorczy : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer container for non-visual components; it may be null, which is why Dispose
        /// checks it.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel30;
        private PageFooterBand PageFooter;
        /// <summary>
        /// Detail report band listing the source documents under each internal invoice, with a net
        /// total in DaneZrodlowe_RazemNetto.
        /// </summary>
        private DetailReportBand DaneZrodlowe;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Public so calling code can fill in the invoice number before the report is printed.
        /// </summary>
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
        /// Item table; LP, Nazwa, the net, rate, VAT and gross cells are public so calling code can
        /// bind or fill each row.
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
        /// <summary>
        /// Amount due, with SlownieDoZaplaty beneath it holding the same amount written out in
        /// words.
        /// </summary>
        public XRTableCell Razem_DoZaplaty;
        private XRTableRow xrTableRow10;
        public XRTableCell SlownieDoZaplaty;
        /// <summary>
        /// VAT summary table whose Razem cells hold the net, VAT and gross totals across all items.
        /// </summary>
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
        /// Detail report band for each document, holding the groups and bands that sit under it.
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
        /// Group footer holding Komentarz; public so calling code can hide it when there is no
        /// comment.
        /// </summary>
        public GroupFooterBand GrupaKomentarz;

        /// <summary>
        /// Layout and bindings come only from InitializeComponent; this class adds no data logic.
        /// </summary>
        public FVAT_Wewnetrzna_WydrukZbiorczy()
        {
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




    }
}
