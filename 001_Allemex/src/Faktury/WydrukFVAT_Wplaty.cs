/*
 * Lays out an invoice printout with a payment slip as DevExpress report bands. The constructor
 * only runs InitializeComponent, and values are written from outside through the public controls.
 * The document title, number, marking, dates, stamp and bank table are all placed in the
 * PageFooter band, so they print at the foot of each page. The item table, totals, signatures,
 * payment slip subreport, payment terms, VAT summary and buyer data live in the Sekcja_DrukWplaty
 * detail report, nested below Sekcja_DaneFVAT.
 */
namespace Allemex.Faktury
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Klasa raportu wygenerowana na podstawie szablonu własnego.
    /// </summary>
    public class WydrukFVAT_Wplaty : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the components created in InitializeComponent; the Dispose(bool) override disposes
        /// them and then passes on to the XtraReport disposal path for this report.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Carries the document header data (title, number, dates, stamp, bank table) although it
        /// is a footer band.
        /// </summary>
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        public XRLabel Pieczatka;
        private XRLabel xrLabel1;
        public XRLabel DataSprzedazy;
        private XRLabel xrLabel3;
        public XRLabel DataWystawienia;
        private XRLabel xrLabel2;
        public XRLabel Oznaczenie;
        public XRLabel Numer;
        public XRLabel TytulDokumentu;
        private XRLine xrLine2;
        private XRTable DaneBankuTabela;
        private XRTableRow xrTableRow15;
        public XRTableCell DaneBanku;
        /// <summary>
        /// Holds only xrLabel12 and a line.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel12;
        private XRLine xrLine1;
        /// <summary>
        /// Detail report whose only band is Detail1; it comes before Sekcja_DrukWplaty in the Bands
        /// array.
        /// </summary>
        private DetailReportBand Sekcja_DaneFVAT;
        private DetailBand Detail1;
        /// <summary>
        /// Nests Detail2, GroupHeader2 (heading table xrTable1 and TabelaPozycje), GroupFooter1
        /// (amounts, signatures, druk_wplaty) and GroupFooter2 (payment terms, VAT summary, buyer
        /// and recipient labels, Zaleglosc).
        /// </summary>
        private DetailReportBand Sekcja_DrukWplaty;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        /// <summary>
        /// Its row has eight cells, the same count as the heading row of xrTable1 above it.
        /// </summary>
        public XRTable TabelaPozycje;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell19;
        public XRTableCell KwotaDoZaplaty;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        public XRTableCell Slownie;
        private XRTable xrTable6;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell25;
        public XRTableCell KwotaZaplacona;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        public XRTableCell Wystawil;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell21;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        public XRTableCell Odebral;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell27;
        private XRTable xrTable7;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell28;
        public XRTableCell KwotaPozostala;
        private XRLine xrLine3;
        /// <summary>
        /// Subreport in GroupFooter1 after the amount and signature tables; public so outside code
        /// can reach it.
        /// </summary>
        public XRSubreport druk_wplaty;
        private GroupFooterBand GroupFooter2;
        private XRTable xrTable8;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell20;
        /// <summary>
        /// A table cell here, paired with the label cell xrTableCell20 in the first row of
        /// xrTable8.
        /// </summary>
        public XRTableCell TerminPlatnosci;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell29;
        public XRTableCell FormaPlatnosci;
        /// <summary>
        /// The totals row xrTableRow4 places RazemNetto, RazemVAT and RazemBrutto after the label
        /// cell xrTableCell18.
        /// </summary>
        public XRTable TabelaStawkiVAT;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        public XRTableCell RazemNetto;
        public XRTableCell RazemVAT;
        public XRTableCell RazemBrutto;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell26;
        public XRLabel DaneOdbiorcy;
        public XRLabel DaneNabywcy;
        private XRLabel xrLabel6;
        public XRLabel EtykietaOdbiorcy;
        /// <summary>
        /// Label in GroupFooter2 beside the buyer and recipient labels.
        /// </summary>
        public XRLabel Zaleglosc;
        /// <summary>
        /// The margin bands are added last in Bands; their place in that array does not move them,
        /// as margin bands print at the page margins.
        /// </summary>
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        /// <summary>
        /// Ogólny konstruktor. 
        /// Nie modyfikuj tej procedury w kodzie, gdyż wszelkie
        /// zmiany w tej procedurze będą gubione w dalszych 
        /// modyfikacjach okna projektowania w Visual Studio Designer. 
        /// Jeżeli potrzebujesz dodać własny kod do konstruktora 
        /// zrób to poprzez Properties/Events/Constructor. 
        /// </summary>
        public WydrukFVAT_Wplaty()
        {
            // Creates every band and control; without it all the fields above stay null.
            InitializeComponent();
        }

        /// <summary>
        /// Czyszczenie zasobów po wyrenderowaniu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths, so the base report's disposal runs in every case.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wymagana metoda obsługi kontrolki projektu - nie zmieniaj 
        /// zawartości tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Pieczatka = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.DataSprzedazy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.DataWystawienia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.Oznaczenie = new DevExpress.XtraReports.UI.XRLabel();
            this.Numer = new DevExpress.XtraReports.UI.XRLabel();
            this.TytulDokumentu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.DaneBankuTabela = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.DaneBanku = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.Sekcja_DaneFVAT = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.Sekcja_DrukWplaty = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TabelaPozycje = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.KwotaDoZaplaty = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Slownie = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.KwotaZaplacona = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Wystawil = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Odebral = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.KwotaPozostala = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.druk_wplaty = new DevExpress.XtraReports.UI.XRSubreport();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TerminPlatnosci = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FormaPlatnosci = new DevExpress.XtraReports.UI.XRTableCell();
            this.TabelaStawkiVAT = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.RazemNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.RazemVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.RazemBrutto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DaneOdbiorcy = new DevExpress.XtraReports.UI.XRLabel();
            this.DaneNabywcy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.EtykietaOdbiorcy = new DevExpress.XtraReports.UI.XRLabel();
            this.Zaleglosc = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.DaneBanku });
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell4, this.xrTableCell5, this.xrTableCell6, this.xrTableCell7, this.xrTableCell8 });
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell9, this.xrTableCell10, this.xrTableCell11, this.xrTableCell12, this.xrTableCell13, this.xrTableCell14, this.xrTableCell15, this.xrTableCell16 });
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell19, this.KwotaDoZaplaty });
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Slownie });
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell25, this.KwotaZaplacona });
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Wystawil });
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell21 });
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.Odebral });
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell27 });
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell28, this.KwotaPozostala });
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell20, this.TerminPlatnosci });
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell29, this.FormaPlatnosci });
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell17, this.xrTableCell22, this.xrTableCell23, this.xrTableCell24 });
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell18, this.RazemNetto, this.RazemVAT, this.RazemBrutto, this.xrTableCell30, this.xrTableCell26 });
            this.DaneBankuTabela.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow15 });
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1 });
            this.TabelaPozycje.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow2 });
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow5 });
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow6 });
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow11 });
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow7, this.xrTableRow8 });
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow9, this.xrTableRow10 });
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow12 });
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow13, this.xrTableRow14 });
            this.TabelaStawkiVAT.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow3, this.xrTableRow4 });
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageInfo1, this.Pieczatka, this.xrLabel1, this.DataSprzedazy, this.xrLabel3, this.DataWystawienia, this.xrLabel2, this.Oznaczenie, this.Numer, this.TytulDokumentu, this.xrLine2, this.DaneBankuTabela });
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel12, this.xrLine1 });
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable1, this.TabelaPozycje });
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable2, this.xrTable3, this.xrTable6, this.xrTable4, this.xrTable5, this.xrTable7, this.xrLine3, this.druk_wplaty });
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable8, this.TabelaStawkiVAT, this.DaneOdbiorcy, this.DaneNabywcy, this.xrLabel6, this.EtykietaOdbiorcy, this.Zaleglosc });
            this.Detail.Name = "Detail";
            this.PageHeader.Name = "PageHeader";
            this.PageFooter.Name = "PageFooter";
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.Pieczatka.Name = "Pieczatka";
            this.xrLabel1.Name = "xrLabel1";
            this.DataSprzedazy.Name = "DataSprzedazy";
            this.xrLabel3.Name = "xrLabel3";
            this.DataWystawienia.Name = "DataWystawienia";
            this.xrLabel2.Name = "xrLabel2";
            this.Oznaczenie.Name = "Oznaczenie";
            this.Numer.Name = "Numer";
            this.TytulDokumentu.Name = "TytulDokumentu";
            this.xrLine2.Name = "xrLine2";
            this.DaneBankuTabela.Name = "DaneBankuTabela";
            this.xrTableRow15.Name = "xrTableRow15";
            this.DaneBanku.Name = "DaneBanku";
            this.GroupHeader1.Name = "GroupHeader1";
            this.xrLabel12.Name = "xrLabel12";
            this.xrLine1.Name = "xrLine1";
            this.Sekcja_DaneFVAT.Name = "Sekcja_DaneFVAT";
            this.Detail1.Name = "Detail1";
            this.Sekcja_DrukWplaty.Name = "Sekcja_DrukWplaty";
            this.Detail2.Name = "Detail2";
            this.GroupHeader2.Name = "GroupHeader2";
            this.xrTable1.Name = "xrTable1";
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell8.Name = "xrTableCell8";
            this.TabelaPozycje.Name = "TabelaPozycje";
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell16.Name = "xrTableCell16";
            this.GroupFooter1.Name = "GroupFooter1";
            this.xrTable2.Name = "xrTable2";
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableCell19.Name = "xrTableCell19";
            this.KwotaDoZaplaty.Name = "KwotaDoZaplaty";
            this.xrTable3.Name = "xrTable3";
            this.xrTableRow6.Name = "xrTableRow6";
            this.Slownie.Name = "Slownie";
            this.xrTable6.Name = "xrTable6";
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableCell25.Name = "xrTableCell25";
            this.KwotaZaplacona.Name = "KwotaZaplacona";
            this.xrTable4.Name = "xrTable4";
            this.xrTableRow7.Name = "xrTableRow7";
            this.Wystawil.Name = "Wystawil";
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTable5.Name = "xrTable5";
            this.xrTableRow9.Name = "xrTableRow9";
            this.Odebral.Name = "Odebral";
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTable7.Name = "xrTable7";
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableCell28.Name = "xrTableCell28";
            this.KwotaPozostala.Name = "KwotaPozostala";
            this.xrLine3.Name = "xrLine3";
            this.druk_wplaty.Name = "druk_wplaty";
            this.GroupFooter2.Name = "GroupFooter2";
            this.xrTable8.Name = "xrTable8";
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableCell20.Name = "xrTableCell20";
            this.TerminPlatnosci.Name = "TerminPlatnosci";
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableCell29.Name = "xrTableCell29";
            this.FormaPlatnosci.Name = "FormaPlatnosci";
            this.TabelaStawkiVAT.Name = "TabelaStawkiVAT";
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableCell18.Name = "xrTableCell18";
            this.RazemNetto.Name = "RazemNetto";
            this.RazemVAT.Name = "RazemVAT";
            this.RazemBrutto.Name = "RazemBrutto";
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell26.Name = "xrTableCell26";
            this.DaneOdbiorcy.Name = "DaneOdbiorcy";
            this.DaneNabywcy.Name = "DaneNabywcy";
            this.xrLabel6.Name = "xrLabel6";
            this.EtykietaOdbiorcy.Name = "EtykietaOdbiorcy";
            this.Zaleglosc.Name = "Zaleglosc";
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.Sekcja_DaneFVAT.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail1 });
            this.Sekcja_DrukWplaty.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail2, this.GroupHeader2, this.GroupFooter1, this.GroupFooter2 });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.PageHeader, this.PageFooter, this.GroupHeader1, this.Sekcja_DaneFVAT, this.Sekcja_DrukWplaty, this.topMarginBand1, this.bottomMarginBand1 });
            this.Name = "WydrukFVAT_Wplaty";
        }
    }
}
