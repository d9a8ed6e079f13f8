using System.ComponentModel;

namespace Allemex.Wydruki._2013
{
    public partial class FPOM_Wydruk_Czysty : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        /// <summary>
        /// Public cells are the ones the calling code can fill. The private cells and tables are
        /// reachable only inside this class.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Numer;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        public DevExpress.XtraReports.UI.XRTableCell Przekazujacy_Nazwa;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        public DevExpress.XtraReports.UI.XRTableCell Przekazujacy_Adres;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        public DevExpress.XtraReports.UI.XRTableCell Przekazujacy_NumerDowodu;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        public DevExpress.XtraReports.UI.XRTableCell DataWystawienia;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        public DevExpress.XtraReports.UI.XRTableCell ZrodloPochodzenia;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        /// <summary>
        /// The item-list column cells are public alongside the Pozycje table, so callers can reach
        /// each column directly without going through the table's rows.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell colKodOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell colRodzajOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell colRodzajProduktu;
        public DevExpress.XtraReports.UI.XRTableCell colIloscTowaru;
        public DevExpress.XtraReports.UI.XRTableCell colWartoscNetto;
        public DevExpress.XtraReports.UI.XRTable Pozycje;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        /// <summary>
        /// The totals are separate public cells that can be set apart from the item rows, so a
        /// caller that changes the items has to update these as well.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Razem_Ilosc;
        public DevExpress.XtraReports.UI.XRTableCell Razem_WartoscNetto;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        public DevExpress.XtraReports.UI.XRTableCell Uwagi;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        public DevExpress.XtraReports.UI.XRTableCell Przejmujacy_Nazwa;
        /// <summary>
        /// The receiving party's name, signature, date and branch are separate public cells, so
        /// each can be set or left empty on its own.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Przejmujacy_Podpis;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        public DevExpress.XtraReports.UI.XRTableCell Przejmujacy_Data;
        public DevExpress.XtraReports.UI.XRTableCell Przekazujacy_Podpis;
        public DevExpress.XtraReports.UI.XRTableCell Przejmujacy_Oddzial;

        /// <summary>
        /// Every control field stays null until InitializeComponent has run, so callers must
        /// construct the report before writing into any of the public cells.
        /// </summary>
        public FPOM_Wydruk_Czysty()
        {
            InitializeComponent();
            
        }

    }
}
