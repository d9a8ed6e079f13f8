/*
 * Builds a DevExpress report form with a header table of labelled fields, a row of items with
 * column headings, and a footer with totals, remarks and signature cells. The constructor only
 * calls InitializeComponent, which creates each control, places cells into rows, rows into tables
 * and tables into bands, then registers five bands on the report. Value cells and the item table
 * are public fields for outside code to fill; label cells stay private.
 */
using System.ComponentModel;

namespace Allemex.Wydruki._2013
{
    public partial class FPOM_Wydruk_Czysty : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container created in InitializeComponent; no component is added to it here.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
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
        /// Column heading cells, the last row of xrTable1. They line up by position with the five
        /// cells of the Pozycje row beneath them.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell colKodOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell colRodzajOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell colRodzajProduktu;
        public DevExpress.XtraReports.UI.XRTableCell colIloscTowaru;
        public DevExpress.XtraReports.UI.XRTableCell colWartoscNetto;
        /// <summary>
        /// Item table with one five-cell row. Its cells are added as xrTableCell20, 21, 23, 22, 24,
        /// so position follows that order: xrTableCell23 is third and sits under colRodzajProduktu,
        /// and xrTableCell22 is fourth, under colIloscTowaru.
        /// </summary>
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
        /// Totals cells sharing the first footer row with a label cell, so they print once per
        /// group footer rather than once per item.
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
        /// <summary>
        /// Remarks cell that fills xrTableRow18 by itself.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Uwagi;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        public DevExpress.XtraReports.UI.XRTableCell Przejmujacy_Nazwa;
        public DevExpress.XtraReports.UI.XRTableCell Przejmujacy_Podpis;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        public DevExpress.XtraReports.UI.XRTableCell Przejmujacy_Data;
        public DevExpress.XtraReports.UI.XRTableCell Przekazujacy_Podpis;
        public DevExpress.XtraReports.UI.XRTableCell Przejmujacy_Oddzial;

        /// <summary>
        /// Only runs InitializeComponent, so every control field exists and has its place in the
        /// layout once construction returns.
        /// </summary>
        public FPOM_Wydruk_Czysty()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Footer rows of xrTable3 are added as 13, 14, 17, 16, 18, 15, 19, 20, so xrTableRow17
        /// prints before xrTableRow16. Cell counts per row differ: xrTableRow15 has three,
        /// xrTableRow19 two and xrTableRow20 four. Bands.AddRange runs last, once all bands hold
        /// their tables.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Numer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Przekazujacy_Nazwa = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Przekazujacy_Adres = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Przekazujacy_NumerDowodu = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DataWystawienia = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ZrodloPochodzenia = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.colKodOdpadu = new DevExpress.XtraReports.UI.XRTableCell();
            this.colRodzajOdpadu = new DevExpress.XtraReports.UI.XRTableCell();
            this.colRodzajProduktu = new DevExpress.XtraReports.UI.XRTableCell();
            this.colIloscTowaru = new DevExpress.XtraReports.UI.XRTableCell();
            this.colWartoscNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.Pozycje = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Razem_Ilosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.Razem_WartoscNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Uwagi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Przejmujacy_Nazwa = new DevExpress.XtraReports.UI.XRTableCell();
            this.Przejmujacy_Podpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Przejmujacy_Data = new DevExpress.XtraReports.UI.XRTableCell();
            this.Przekazujacy_Podpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.Przejmujacy_Oddzial = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1.Controls.Add(this.xrTable1);
            this.xrTable1.Rows.Add(this.xrTableRow1);
            this.xrTableRow1.Cells.Add(this.xrTableCell1);
            this.xrTableRow1.Cells.Add(this.Numer);
            this.xrTable1.Rows.Add(this.xrTableRow2);
            this.xrTableRow2.Cells.Add(this.xrTableCell2);
            this.xrTable1.Rows.Add(this.xrTableRow3);
            this.xrTableRow3.Cells.Add(this.xrTableCell5);
            this.xrTableRow3.Cells.Add(this.Przekazujacy_Nazwa);
            this.xrTable1.Rows.Add(this.xrTableRow4);
            this.xrTableRow4.Cells.Add(this.xrTableCell6);
            this.xrTableRow4.Cells.Add(this.Przekazujacy_Adres);
            this.xrTable1.Rows.Add(this.xrTableRow5);
            this.xrTableRow5.Cells.Add(this.xrTableCell8);
            this.xrTableRow5.Cells.Add(this.Przekazujacy_NumerDowodu);
            this.xrTable1.Rows.Add(this.xrTableRow6);
            this.xrTableRow6.Cells.Add(this.xrTableCell10);
            this.xrTable1.Rows.Add(this.xrTableRow7);
            this.xrTableRow7.Cells.Add(this.xrTableCell12);
            this.xrTableRow7.Cells.Add(this.DataWystawienia);
            this.xrTable1.Rows.Add(this.xrTableRow8);
            this.xrTableRow8.Cells.Add(this.xrTableCell13);
            this.xrTableRow8.Cells.Add(this.ZrodloPochodzenia);
            this.xrTable1.Rows.Add(this.xrTableRow9);
            this.xrTableRow9.Cells.Add(this.colKodOdpadu);
            this.xrTableRow9.Cells.Add(this.colRodzajOdpadu);
            this.xrTableRow9.Cells.Add(this.colRodzajProduktu);
            this.xrTableRow9.Cells.Add(this.colIloscTowaru);
            this.xrTableRow9.Cells.Add(this.colWartoscNetto);
            this.GroupHeader1.Controls.Add(this.Pozycje);
            this.Pozycje.Rows.Add(this.xrTableRow10);
            this.xrTableRow10.Cells.Add(this.xrTableCell20);
            this.xrTableRow10.Cells.Add(this.xrTableCell21);
            this.xrTableRow10.Cells.Add(this.xrTableCell23);
            this.xrTableRow10.Cells.Add(this.xrTableCell22);
            this.xrTableRow10.Cells.Add(this.xrTableCell24);
            this.GroupFooter1.Controls.Add(this.xrTable3);
            this.xrTable3.Rows.Add(this.xrTableRow13);
            this.xrTableRow13.Cells.Add(this.xrTableCell38);
            this.xrTableRow13.Cells.Add(this.Razem_Ilosc);
            this.xrTableRow13.Cells.Add(this.Razem_WartoscNetto);
            this.xrTable3.Rows.Add(this.xrTableRow14);
            this.xrTableRow14.Cells.Add(this.xrTableCell42);
            this.xrTable3.Rows.Add(this.xrTableRow17);
            this.xrTableRow17.Cells.Add(this.xrTableCell41);
            this.xrTable3.Rows.Add(this.xrTableRow16);
            this.xrTableRow16.Cells.Add(this.xrTableCell40);
            this.xrTable3.Rows.Add(this.xrTableRow18);
            this.xrTableRow18.Cells.Add(this.Uwagi);
            this.xrTable3.Rows.Add(this.xrTableRow15);
            this.xrTableRow15.Cells.Add(this.xrTableCell36);
            this.xrTableRow15.Cells.Add(this.xrTableCell45);
            this.xrTableRow15.Cells.Add(this.xrTableCell47);
            this.xrTable3.Rows.Add(this.xrTableRow19);
            this.xrTableRow19.Cells.Add(this.Przejmujacy_Nazwa);
            this.xrTableRow19.Cells.Add(this.Przejmujacy_Podpis);
            this.xrTable3.Rows.Add(this.xrTableRow20);
            this.xrTableRow20.Cells.Add(this.xrTableCell7);
            this.xrTableRow20.Cells.Add(this.Przejmujacy_Data);
            this.xrTableRow20.Cells.Add(this.Przekazujacy_Podpis);
            this.xrTableRow20.Cells.Add(this.Przejmujacy_Oddzial);
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeader1, this.GroupFooter1 });
        }
    }
}
