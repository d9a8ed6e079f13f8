/*
 * Builds a printable DevExpress report whose Detail band holds one table, tabela, of eleven rows.
 * Each row's cells pair caption labels with named value labels, cells or checkboxes.
 * InitializeComponent binds none of them to data, so the public members are where outside code
 * sets the values before printing. Two group footers follow the detail.
 */
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki._2011
{
    /// <summary>
    /// Summary description for Karta_Przekazania_Odpadow.
    /// </summary>
    public class WydrukKPO2 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The only band that contains tabela, so the whole table prints wherever the detail band
        /// prints.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel17;
        private XRTable tabela;
        private XRTableRow wiersz_1;
        /// <summary>
        /// Set this cell's Text directly, because the cell holds no inner label.
        /// </summary>
        public XRTableCell TytulDokumentu;
        private XRTableCell xrTableCell2;
        public XRLabel NumerKarty;
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell3;
        public XRLabel RokKalendarzowy;
        private XRLabel xrLabel2;
        private XRTableRow wiersz_2;
        private XRTableCell xrTableCell4;
        private XRPanel xrPanel2;
        /// <summary>
        /// Each second-row cell wraps a panel that holds one of these value labels and a caption,
        /// in left-to-right order Przekazujacego, Transportujacego, Przejmujacego.
        /// </summary>
        public XRLabel NazwaPrzekazujacego;
        private XRLabel xrLabel3;
        private XRTableCell xrTableCell5;
        private XRPanel xrPanel4;
        private XRLabel xrLabel6;
        public XRLabel NazwaTransportujacego;
        private XRTableCell xrTableCell6;
        private XRPanel xrPanel5;
        public XRLabel NazwaPrzejmujacego;
        private XRLabel xrLabel7;
        private XRTableRow wiersz_3;
        private XRTableCell xrTableCell7;
        private XRPanel xrPanel3;
        /// <summary>
        /// The third row follows the same panel-per-cell pattern as the second.
        /// </summary>
        public XRLabel AdresPrzekazujacego;
        private XRLabel xrLabel4;
        private XRTableCell xrTableCell8;
        private XRPanel xrPanel6;
        public XRLabel AdresTransportujacego;
        private XRLabel xrLabel5;
        private XRTableCell xrTableCell9;
        private XRPanel xrPanel7;
        public XRLabel AdresPrzejmujacego;
        private XRLabel xrLabel9;
        private XRTableRow wiersz_5;
        private XRTableCell xrTableCell13;
        /// <summary>
        /// wiersz_5 puts its value labels straight into the cells, with no panels.
        /// </summary>
        public XRLabel RegonPrzekazujacego;
        private XRLabel xrLabel15;
        private XRTableCell xrTableCell14;
        public XRLabel RegonTransportujacego;
        private XRLabel xrLabel16;
        private XRTableCell xrTableCell15;
        public XRLabel RegonPrzejmujacego;
        private XRLabel xrLabel18;
        private XRTableRow wiersz_6;
        private XRTableCell xrTableCell18;
        public XRLabel MiejscePrzeznaczenia;
        private XRLabel xrLabel20;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        public XRLabel RodzajProcesu;
        private XRLabel xrLabel8;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell19;
        /// <summary>
        /// Wniosek_Nie and Wniosek_Tak share one cell with three captions. Each box is set on its
        /// own, and nothing here keeps them mutually exclusive.
        /// </summary>
        public XRCheckBox Wniosek_Nie;
        private XRLabel xrLabel10;
        private XRLabel xrLabel14;
        public XRCheckBox Wniosek_Tak;
        private XRLabel xrLabel12;
        private XRTableRow wiersz_7;
        private XRTableCell xrTableCell17;
        /// <summary>
        /// wiersz_7 has two cells instead of three.
        /// </summary>
        public XRLabel KodOdpadu;
        private XRLabel xrLabel21;
        private XRTableCell xrTableCell16;
        public XRLabel RodzajOdpadu;
        private XRLabel xrLabel22;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRLabel xrLabel11;
        /// <summary>
        /// In xrTableRow3, each of the three cells holds a date label, a signature label and two
        /// captions.
        /// </summary>
        public XRLabel PodpisPrzekazujacego;
        public XRLabel DataPrzekazania;
        private XRLabel xrLabel40;
        public XRLabel DataTransportu;
        private XRLabel xrLabel41;
        private XRLabel PodpisTransportujacego;
        private XRLabel xrLabel38;
        public XRLabel DataPrzyjecia;
        private XRLabel xrLabel42;
        public XRLabel PodpisPrzejmujacego;
        private XRLabel xrLabel39;
        private XRTableRow xrTableRow4;
        /// <summary>
        /// The three Pozycja cells sit directly in xrTableRow4, so their Text is set on the cell.
        /// xrTableRow6 below repeats the three-column layout.
        /// </summary>
        public XRTableCell Pozycja_Data;
        public XRTableCell Pozycja_Masa;
        public XRTableCell Pozycja_NumerRejestracyjny;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        /// <summary>
        /// With Level 1 this footer prints below GroupFooter1, which is at level 0, so Komentarz
        /// appears after xrLabel17.
        /// </summary>
        private GroupFooterBand GroupFooter2;
        public XRLabel Komentarz;

        /// <summary>
        /// All fields stay null until InitializeComponent has built the band tree.
        /// </summary>
        public WydrukKPO2()
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrLabel17 = new XRLabel();
            this.tabela = new XRTable();
            this.wiersz_1 = new XRTableRow();
            this.TytulDokumentu = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.NumerKarty = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrTableCell3 = new XRTableCell();
            this.RokKalendarzowy = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.wiersz_2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrPanel2 = new XRPanel();
            this.NazwaPrzekazujacego = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrTableCell5 = new XRTableCell();
            this.xrPanel4 = new XRPanel();
            this.xrLabel6 = new XRLabel();
            this.NazwaTransportujacego = new XRLabel();
            this.xrTableCell6 = new XRTableCell();
            this.xrPanel5 = new XRPanel();
            this.NazwaPrzejmujacego = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.wiersz_3 = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.xrPanel3 = new XRPanel();
            this.AdresPrzekazujacego = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrTableCell8 = new XRTableCell();
            this.xrPanel6 = new XRPanel();
            this.AdresTransportujacego = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrTableCell9 = new XRTableCell();
            this.xrPanel7 = new XRPanel();
            this.AdresPrzejmujacego = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.wiersz_5 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.RegonPrzekazujacego = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrTableCell14 = new XRTableCell();
            this.RegonTransportujacego = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrTableCell15 = new XRTableCell();
            this.RegonPrzejmujacego = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.wiersz_6 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.MiejscePrzeznaczenia = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.RodzajProcesu = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell19 = new XRTableCell();
            this.Wniosek_Nie = new XRCheckBox();
            this.xrLabel10 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.Wniosek_Tak = new XRCheckBox();
            this.xrLabel12 = new XRLabel();
            this.wiersz_7 = new XRTableRow();
            this.xrTableCell17 = new XRTableCell();
            this.KodOdpadu = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrTableCell16 = new XRTableCell();
            this.RodzajOdpadu = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrLabel11 = new XRLabel();
            this.PodpisPrzekazujacego = new XRLabel();
            this.DataPrzekazania = new XRLabel();
            this.xrLabel40 = new XRLabel();
            this.DataTransportu = new XRLabel();
            this.xrLabel41 = new XRLabel();
            this.PodpisTransportujacego = new XRLabel();
            this.xrLabel38 = new XRLabel();
            this.DataPrzyjecia = new XRLabel();
            this.xrLabel42 = new XRLabel();
            this.PodpisPrzejmujacego = new XRLabel();
            this.xrLabel39 = new XRLabel();
            this.xrTableRow4 = new XRTableRow();
            this.Pozycja_Data = new XRTableCell();
            this.Pozycja_Masa = new XRTableCell();
            this.Pozycja_NumerRejestracyjny = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.GroupFooter2 = new GroupFooterBand();
            this.Komentarz = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tabela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.wiersz_1.Cells.AddRange(new XRTableCell[] { this.TytulDokumentu, this.xrTableCell2, this.xrTableCell3 });
            this.xrTableCell2.Controls.AddRange(new XRControl[] { this.NumerKarty, this.xrLabel1 });
            this.xrTableCell3.Controls.AddRange(new XRControl[] { this.RokKalendarzowy, this.xrLabel2 });

            this.wiersz_2.Cells.AddRange(new XRTableCell[] { this.xrTableCell4, this.xrTableCell5, this.xrTableCell6 });
            this.xrTableCell4.Controls.Add(this.xrPanel2);
            this.xrPanel2.Controls.AddRange(new XRControl[] { this.NazwaPrzekazujacego, this.xrLabel3 });
            this.xrTableCell5.Controls.Add(this.xrPanel4);
            this.xrPanel4.Controls.AddRange(new XRControl[] { this.xrLabel6, this.NazwaTransportujacego });
            this.xrTableCell6.Controls.Add(this.xrPanel5);
            this.xrPanel5.Controls.AddRange(new XRControl[] { this.NazwaPrzejmujacego, this.xrLabel7 });

            this.wiersz_3.Cells.AddRange(new XRTableCell[] { this.xrTableCell7, this.xrTableCell8, this.xrTableCell9 });
            this.xrTableCell7.Controls.Add(this.xrPanel3);
            this.xrPanel3.Controls.AddRange(new XRControl[] { this.AdresPrzekazujacego, this.xrLabel4 });
            this.xrTableCell8.Controls.Add(this.xrPanel6);
            this.xrPanel6.Controls.AddRange(new XRControl[] { this.AdresTransportujacego, this.xrLabel5 });
            this.xrTableCell9.Controls.Add(this.xrPanel7);
            this.xrPanel7.Controls.AddRange(new XRControl[] { this.AdresPrzejmujacego, this.xrLabel9 });

            this.wiersz_5.Cells.AddRange(new XRTableCell[] { this.xrTableCell13, this.xrTableCell14, this.xrTableCell15 });
            this.xrTableCell13.Controls.AddRange(new XRControl[] { this.RegonPrzekazujacego, this.xrLabel15 });
            this.xrTableCell14.Controls.AddRange(new XRControl[] { this.RegonTransportujacego, this.xrLabel16 });
            this.xrTableCell15.Controls.AddRange(new XRControl[] { this.RegonPrzejmujacego, this.xrLabel18 });

            this.wiersz_6.Cells.Add(this.xrTableCell18);
            this.xrTableCell18.Controls.AddRange(new XRControl[] { this.MiejscePrzeznaczenia, this.xrLabel20 });

            this.xrTableRow1.Cells.Add(this.xrTableCell1);
            this.xrTableCell1.Controls.AddRange(new XRControl[] { this.RodzajProcesu, this.xrLabel8 });

            this.xrTableRow2.Cells.Add(this.xrTableCell19);
            this.xrTableCell19.Controls.AddRange(new XRControl[] { this.Wniosek_Nie, this.xrLabel10, this.xrLabel14, this.Wniosek_Tak, this.xrLabel12 });

            this.wiersz_7.Cells.AddRange(new XRTableCell[] { this.xrTableCell17, this.xrTableCell16 });
            this.xrTableCell17.Controls.AddRange(new XRControl[] { this.KodOdpadu, this.xrLabel21 });
            this.xrTableCell16.Controls.AddRange(new XRControl[] { this.RodzajOdpadu, this.xrLabel22 });

            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell10, this.xrTableCell11, this.xrTableCell12 });
            this.xrTableCell10.Controls.AddRange(new XRControl[] { this.xrLabel11, this.PodpisPrzekazujacego, this.DataPrzekazania, this.xrLabel40 });
            this.xrTableCell11.Controls.AddRange(new XRControl[] { this.DataTransportu, this.xrLabel41, this.PodpisTransportujacego, this.xrLabel38 });
            this.xrTableCell12.Controls.AddRange(new XRControl[] { this.DataPrzyjecia, this.xrLabel42, this.PodpisPrzejmujacego, this.xrLabel39 });

            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.Pozycja_Data, this.Pozycja_Masa, this.Pozycja_NumerRejestracyjny });

            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell20, this.xrTableCell21, this.xrTableCell22 });

            this.tabela.Rows.AddRange(new XRTableRow[] {
                this.wiersz_1,
                this.wiersz_2,
                this.wiersz_3,
                this.wiersz_5,
                this.wiersz_6,
                this.xrTableRow1,
                this.xrTableRow2,
                this.wiersz_7,
                this.xrTableRow3,
                this.xrTableRow4,
                this.xrTableRow6 });

            this.Detail.Controls.Add(this.tabela);
            this.GroupFooter1.Controls.Add(this.xrLabel17);
            this.GroupFooter2.Controls.Add(this.Komentarz);
            this.GroupFooter2.Level = 1;

            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.GroupFooter1,
                this.GroupFooter2 });

            ((System.ComponentModel.ISupportInitialize)(this.tabela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so the base report still releases its own resources.
            base.Dispose(disposing);
        }
    }
}
