/*
 * Builds a printable DevExpress report layout out of bands, tables, panels and labels, and can set
 * the printer copy count from a public integer. The constructor runs InitializeComponent, which
 * creates every control, nests it into rows, tables or bands, and only at the end registers the
 * bands on the report. Data-bearing cells, labels, checkboxes, picture boxes, the subreport, the
 * page break, the barcode and two group headers are public fields, so code outside the class can
 * fill or change them once the constructor has returned; the rest are private. LiczbaKopiiWydruku
 * is the only state the print handler reads.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki._2011
{
    public partial class WydrukKPO : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Copy count the print handler hands to the printer settings. It is narrowed to a 16-bit
        /// value there, so it must stay within -32768..32767 or that conversion throws an
        /// OverflowException; the default 0 is passed on unchanged as 0 copies.
        /// </summary>
        public int LiczbaKopiiWydruku;
        /// <summary>
        /// Component container created first in InitializeComponent; nothing is added to it in this
        /// class.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Main table of the first group header. Its rows print in the order InitializeComponent
        /// adds them: wiersz_1, wiersz_2, wiersz_3, wiersz_5, wiersz_6, xrTableRow1, wiersz_7,
        /// xrTableRow2, so xrTableRow1 lands between wiersz_6 and wiersz_7.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tabela;
        private DevExpress.XtraReports.UI.XRTableRow wiersz_1;
        public DevExpress.XtraReports.UI.XRTableCell TytulDokumentu;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        public DevExpress.XtraReports.UI.XRLabel NumerKarty;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRPanel panel_rok;
        public DevExpress.XtraReports.UI.XRLabel RokKalendarzowy;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTableRow wiersz_2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        public DevExpress.XtraReports.UI.XRLabel NazwaPrzekazujacego;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        public DevExpress.XtraReports.UI.XRLabel NazwaTransportujacego;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRPanel xrPanel5;
        public DevExpress.XtraReports.UI.XRLabel NazwaPrzejmujacego;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRTableRow wiersz_3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        public DevExpress.XtraReports.UI.XRLabel AdresPrzekazujacego;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRPanel xrPanel6;
        public DevExpress.XtraReports.UI.XRLabel AdresTransportujacego;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        public DevExpress.XtraReports.UI.XRLabel AdresPrzejmujacego;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRTableRow wiersz_5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRPanel xrPanel11;
        public DevExpress.XtraReports.UI.XRLabel RegonPrzekazujacego;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRPanel xrPanel12;
        public DevExpress.XtraReports.UI.XRLabel RegonTransportujacego;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRPanel xrPanel13;
        public DevExpress.XtraReports.UI.XRLabel RegonPrzejmujacego;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRTableRow wiersz_6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRPanel xrPanel14;
        public DevExpress.XtraReports.UI.XRLabel MiejscePrzeznaczenia;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow wiersz_7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRPanel xrPanel15;
        public DevExpress.XtraReports.UI.XRLabel KodOdpadu;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRPanel xrPanel16;
        public DevExpress.XtraReports.UI.XRLabel RodzajOdpadu;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        /// <summary>
        /// Paired checkboxes placed directly on GroupHeader1 rather than inside a table cell; each
        /// state is set separately, so neither one changes the other.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox Wniosek_Tak;
        public DevExpress.XtraReports.UI.XRCheckBox Wniosek_Nie;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        /// <summary>
        /// Single-row, three-cell table in GroupHeader2, sitting below the three-cell heading table
        /// xrTable1 in the same band.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable TabelaPozycji;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        /// <summary>
        /// Subreport hosted in the page footer next to Komentarz, RodzajProcesu, the barcode and
        /// the page break, so all of them are part of every page footer.
        /// </summary>
        public DevExpress.XtraReports.UI.XRSubreport GrupySprzetu;
        public DevExpress.XtraReports.UI.XRLabel Komentarz;
        public DevExpress.XtraReports.UI.XRPageBreak PodzialStrony;
        public DevExpress.XtraReports.UI.XRLabel RodzajProcesu;
        public DevExpress.XtraReports.UI.XRBarCode KodKreskowy;
        /// <summary>
        /// Public group header band that is registered with the report but gets no controls in
        /// InitializeComponent.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand Grupa_KodKreskowy;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        /// <summary>
        /// Footer table with five three-cell rows, added in the order xrTableRow7, xrTableRow8,
        /// xrTableRow6, xrTableRow9, xrTableRow10. Position therefore follows that order rather
        /// than the numbers in the names, so the date cells sit in the fourth row and the Wystawil
        /// cells in the fifth.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        public DevExpress.XtraReports.UI.XRTableCell DataPrzekazania;
        public DevExpress.XtraReports.UI.XRTableCell DataTransportu;
        public DevExpress.XtraReports.UI.XRTableCell DataPrzyjecia;
        public DevExpress.XtraReports.UI.XRPictureBox Skan_Przekazanie;
        public DevExpress.XtraReports.UI.XRPictureBox Skan_Transport;
        public DevExpress.XtraReports.UI.XRPictureBox Skan_Przejecie;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        public DevExpress.XtraReports.UI.XRTableCell WystawilPrzekazujacy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        public DevExpress.XtraReports.UI.XRTableCell WystawilPrzejmujacy;

        /// <summary>
        /// Calls InitializeComponent, so every control field is non-null and already placed in its
        /// band once construction returns.
        /// </summary>
        public WydrukKPO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Intended as a StartPrint handler; when it runs, it copies LiczbaKopiiWydruku into the
        /// document's printer settings before output begins. For example, a value of 2 becomes
        /// (short)2 and sets two copies.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            // Convert.ToInt16 throws OverflowException for values above 32767 or below -32768
            // instead of wrapping.
            e.PrintDocument.PrinterSettings.Copies = Convert.ToInt16(LiczbaKopiiWydruku);
        }

        /// <summary>
        /// Creates every field before any Add call, so each Add receives an existing object. In
        /// GroupHeader1 the panels and labels are added straight to the band's Controls, alongside
        /// the table rather than inside its cells. GroupHeader2, PageFooter and GroupFooter3 get
        /// their tables and controls the same way. Bands.AddRange comes last and registers eleven
        /// bands; among them, Detail1 is also registered directly on the report, while
        /// DetailReport, GroupFooter1 and Grupa_KodKreskowy receive no controls here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tabela = new DevExpress.XtraReports.UI.XRTable();
            this.wiersz_1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TytulDokumentu = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.NumerKarty = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.panel_rok = new DevExpress.XtraReports.UI.XRPanel();
            this.RokKalendarzowy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.wiersz_2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.NazwaPrzekazujacego = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.NazwaTransportujacego = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel5 = new DevExpress.XtraReports.UI.XRPanel();
            this.NazwaPrzejmujacego = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.wiersz_3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.AdresPrzekazujacego = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel6 = new DevExpress.XtraReports.UI.XRPanel();
            this.AdresTransportujacego = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel7 = new DevExpress.XtraReports.UI.XRPanel();
            this.AdresPrzejmujacego = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.wiersz_5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel11 = new DevExpress.XtraReports.UI.XRPanel();
            this.RegonPrzekazujacego = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel12 = new DevExpress.XtraReports.UI.XRPanel();
            this.RegonTransportujacego = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel13 = new DevExpress.XtraReports.UI.XRPanel();
            this.RegonPrzejmujacego = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.wiersz_6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel14 = new DevExpress.XtraReports.UI.XRPanel();
            this.MiejscePrzeznaczenia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.wiersz_7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel15 = new DevExpress.XtraReports.UI.XRPanel();
            this.KodOdpadu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel16 = new DevExpress.XtraReports.UI.XRPanel();
            this.RodzajOdpadu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.Wniosek_Tak = new DevExpress.XtraReports.UI.XRCheckBox();
            this.Wniosek_Nie = new DevExpress.XtraReports.UI.XRCheckBox();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TabelaPozycji = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.GrupySprzetu = new DevExpress.XtraReports.UI.XRSubreport();
            this.Komentarz = new DevExpress.XtraReports.UI.XRLabel();
            this.PodzialStrony = new DevExpress.XtraReports.UI.XRPageBreak();
            this.RodzajProcesu = new DevExpress.XtraReports.UI.XRLabel();
            this.KodKreskowy = new DevExpress.XtraReports.UI.XRBarCode();
            this.Grupa_KodKreskowy = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.DataPrzekazania = new DevExpress.XtraReports.UI.XRTableCell();
            this.DataTransportu = new DevExpress.XtraReports.UI.XRTableCell();
            this.DataPrzyjecia = new DevExpress.XtraReports.UI.XRTableCell();
            this.Skan_Przekazanie = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Skan_Transport = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Skan_Przejecie = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.WystawilPrzekazujacy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.WystawilPrzejmujacy = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1.Controls.Add(this.tabela);
            this.tabela.Rows.Add(this.wiersz_1);
            this.wiersz_1.Cells.Add(this.TytulDokumentu);
            this.wiersz_1.Cells.Add(this.xrTableCell2);
            this.GroupHeader1.Controls.Add(this.xrPanel1);
            this.GroupHeader1.Controls.Add(this.NumerKarty);
            this.GroupHeader1.Controls.Add(this.xrLabel1);
            this.wiersz_1.Cells.Add(this.xrTableCell3);
            this.GroupHeader1.Controls.Add(this.panel_rok);
            this.GroupHeader1.Controls.Add(this.RokKalendarzowy);
            this.GroupHeader1.Controls.Add(this.xrLabel2);
            this.tabela.Rows.Add(this.wiersz_2);
            this.wiersz_2.Cells.Add(this.xrTableCell4);
            this.GroupHeader1.Controls.Add(this.xrPanel2);
            this.GroupHeader1.Controls.Add(this.NazwaPrzekazujacego);
            this.GroupHeader1.Controls.Add(this.xrLabel3);
            this.wiersz_2.Cells.Add(this.xrTableCell5);
            this.GroupHeader1.Controls.Add(this.xrPanel4);
            this.GroupHeader1.Controls.Add(this.xrLabel6);
            this.GroupHeader1.Controls.Add(this.NazwaTransportujacego);
            this.wiersz_2.Cells.Add(this.xrTableCell6);
            this.GroupHeader1.Controls.Add(this.xrPanel5);
            this.GroupHeader1.Controls.Add(this.NazwaPrzejmujacego);
            this.GroupHeader1.Controls.Add(this.xrLabel7);
            this.tabela.Rows.Add(this.wiersz_3);
            this.wiersz_3.Cells.Add(this.xrTableCell7);
            this.GroupHeader1.Controls.Add(this.xrPanel3);
            this.GroupHeader1.Controls.Add(this.AdresPrzekazujacego);
            this.GroupHeader1.Controls.Add(this.xrLabel4);
            this.wiersz_3.Cells.Add(this.xrTableCell8);
            this.GroupHeader1.Controls.Add(this.xrPanel6);
            this.GroupHeader1.Controls.Add(this.AdresTransportujacego);
            this.GroupHeader1.Controls.Add(this.xrLabel5);
            this.wiersz_3.Cells.Add(this.xrTableCell9);
            this.GroupHeader1.Controls.Add(this.xrPanel7);
            this.GroupHeader1.Controls.Add(this.AdresPrzejmujacego);
            this.GroupHeader1.Controls.Add(this.xrLabel9);
            this.tabela.Rows.Add(this.wiersz_5);
            this.wiersz_5.Cells.Add(this.xrTableCell13);
            this.GroupHeader1.Controls.Add(this.xrPanel11);
            this.GroupHeader1.Controls.Add(this.RegonPrzekazujacego);
            this.GroupHeader1.Controls.Add(this.xrLabel15);
            this.wiersz_5.Cells.Add(this.xrTableCell14);
            this.GroupHeader1.Controls.Add(this.xrPanel12);
            this.GroupHeader1.Controls.Add(this.RegonTransportujacego);
            this.GroupHeader1.Controls.Add(this.xrLabel16);
            this.wiersz_5.Cells.Add(this.xrTableCell15);
            this.GroupHeader1.Controls.Add(this.xrPanel13);
            this.GroupHeader1.Controls.Add(this.RegonPrzejmujacego);
            this.GroupHeader1.Controls.Add(this.xrLabel18);
            this.tabela.Rows.Add(this.wiersz_6);
            this.wiersz_6.Cells.Add(this.xrTableCell18);
            this.GroupHeader1.Controls.Add(this.xrPanel14);
            this.GroupHeader1.Controls.Add(this.MiejscePrzeznaczenia);
            this.GroupHeader1.Controls.Add(this.xrLabel20);
            this.tabela.Rows.Add(this.xrTableRow1);
            this.xrTableRow1.Cells.Add(this.xrTableCell1);
            this.tabela.Rows.Add(this.wiersz_7);
            this.wiersz_7.Cells.Add(this.xrTableCell17);
            this.GroupHeader1.Controls.Add(this.xrPanel15);
            this.GroupHeader1.Controls.Add(this.KodOdpadu);
            this.GroupHeader1.Controls.Add(this.xrLabel21);
            this.wiersz_7.Cells.Add(this.xrTableCell16);
            this.GroupHeader1.Controls.Add(this.xrPanel16);
            this.GroupHeader1.Controls.Add(this.RodzajOdpadu);
            this.GroupHeader1.Controls.Add(this.xrLabel22);
            this.GroupHeader1.Controls.Add(this.xrLabel8);
            this.tabela.Rows.Add(this.xrTableRow2);
            this.xrTableRow2.Cells.Add(this.xrTableCell19);
            this.GroupHeader1.Controls.Add(this.xrLabel12);
            this.GroupHeader1.Controls.Add(this.xrLabel14);
            this.GroupHeader1.Controls.Add(this.xrLabel17);
            this.GroupHeader1.Controls.Add(this.Wniosek_Tak);
            this.GroupHeader1.Controls.Add(this.Wniosek_Nie);
            this.GroupHeader2.Controls.Add(this.xrTable1);
            this.xrTable1.Rows.Add(this.xrTableRow3);
            this.xrTableRow3.Cells.Add(this.xrTableCell25);
            this.xrTableRow3.Cells.Add(this.xrTableCell26);
            this.xrTableRow3.Cells.Add(this.xrTableCell27);
            this.GroupHeader2.Controls.Add(this.TabelaPozycji);
            this.TabelaPozycji.Rows.Add(this.xrTableRow4);
            this.xrTableRow4.Cells.Add(this.xrTableCell22);
            this.xrTableRow4.Cells.Add(this.xrTableCell23);
            this.xrTableRow4.Cells.Add(this.xrTableCell24);
            this.PageFooter.Controls.Add(this.xrLabel11);
            this.PageFooter.Controls.Add(this.GrupySprzetu);
            this.PageFooter.Controls.Add(this.Komentarz);
            this.PageFooter.Controls.Add(this.PodzialStrony);
            this.PageFooter.Controls.Add(this.RodzajProcesu);
            this.PageFooter.Controls.Add(this.KodKreskowy);
            this.GroupFooter3.Controls.Add(this.xrTable2);
            this.xrTable2.Rows.Add(this.xrTableRow7);
            this.xrTableRow7.Cells.Add(this.xrTableCell20);
            this.xrTableRow7.Cells.Add(this.xrTableCell21);
            this.xrTableRow7.Cells.Add(this.xrTableCell28);
            this.xrTable2.Rows.Add(this.xrTableRow8);
            this.xrTableRow8.Cells.Add(this.xrTableCell29);
            this.xrTableRow8.Cells.Add(this.xrTableCell30);
            this.xrTableRow8.Cells.Add(this.xrTableCell34);
            this.xrTable2.Rows.Add(this.xrTableRow6);
            this.xrTableRow6.Cells.Add(this.xrTableCell10);
            this.xrTableRow6.Cells.Add(this.xrTableCell11);
            this.xrTableRow6.Cells.Add(this.xrTableCell12);
            this.xrTable2.Rows.Add(this.xrTableRow9);
            this.xrTableRow9.Cells.Add(this.DataPrzekazania);
            this.xrTableRow9.Cells.Add(this.DataTransportu);
            this.xrTableRow9.Cells.Add(this.DataPrzyjecia);
            this.GroupFooter3.Controls.Add(this.Skan_Przekazanie);
            this.GroupFooter3.Controls.Add(this.Skan_Transport);
            this.GroupFooter3.Controls.Add(this.Skan_Przejecie);
            this.xrTable2.Rows.Add(this.xrTableRow10);
            this.xrTableRow10.Cells.Add(this.WystawilPrzekazujacy);
            this.xrTableRow10.Cells.Add(this.xrTableCell36);
            this.xrTableRow10.Cells.Add(this.WystawilPrzejmujacy);
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeader1, this.DetailReport, this.Detail1, this.GroupHeader2, this.GroupFooter1, this.PageFooter, this.Grupa_KodKreskowy, this.GroupFooter3 });
        }
    }
}
