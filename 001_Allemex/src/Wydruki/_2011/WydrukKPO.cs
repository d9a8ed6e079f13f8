using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki._2011
{
    public partial class WydrukKPO : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Number of printed copies handed to the printer. If this is never set it stays 0 and is
        /// passed on as Copies = 0. It must fit in a short.
        /// </summary>
        public int LiczbaKopiiWydruku;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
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
        /// These are two independent checkboxes. The caller sets each one's state, and nothing in
        /// this class ties one to the other.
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
        public DevExpress.XtraReports.UI.XRTable TabelaPozycji;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        /// <summary>
        /// Public so the caller can assign the report this subreport shows.
        /// </summary>
        public DevExpress.XtraReports.UI.XRSubreport GrupySprzetu;
        public DevExpress.XtraReports.UI.XRLabel Komentarz;
        /// <summary>
        /// Public so the caller can switch the page break on or off through its Visible property.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPageBreak PodzialStrony;
        public DevExpress.XtraReports.UI.XRLabel RodzajProcesu;
        public DevExpress.XtraReports.UI.XRBarCode KodKreskowy;
        /// <summary>
        /// This group header band is public, so the caller can change or hide the band as a whole,
        /// apart from any single control in it.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand Grupa_KodKreskowy;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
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
        /// <summary>
        /// The scan boxes are public, so the caller can supply an image separately for handing
        /// over, transport and receipt.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox Skan_Przekazanie;
        public DevExpress.XtraReports.UI.XRPictureBox Skan_Transport;
        public DevExpress.XtraReports.UI.XRPictureBox Skan_Przejecie;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        public DevExpress.XtraReports.UI.XRTableCell WystawilPrzekazujacy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        public DevExpress.XtraReports.UI.XRTableCell WystawilPrzejmujacy;

        public WydrukKPO()
        {
            // Control fields are null until InitializeComponent runs, so the public controls can
            // be filled only after construction.
            InitializeComponent();
        }

        /// <summary>
        /// Runs when printing starts, so the copy count is read at that moment. A change to
        /// LiczbaKopiiWydruku made after construction but before printing still takes effect. The
        /// copies are requested from the printer settings rather than built as repeated pages, so
        /// the document itself holds a single copy.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            // Convert.ToInt16 throws OverflowException for a count outside -32768..32767, and
            // PrinterSettings rejects a negative Copies with ArgumentException, so the field needs
            // a value from 0 up. With LiczbaKopiiWydruku = 3, the job goes out with Copies = 3.
            e.PrintDocument.PrinterSettings.Copies = Convert.ToInt16(LiczbaKopiiWydruku);
        }

    }
}
