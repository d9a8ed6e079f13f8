/*
 * Builds the layout tree of a DevExpress report in code. The constructor runs InitializeComponent,
 * which first creates every band, label, table, row and cell. It then nests cells into rows, rows
 * into tables, and tables and labels into the page footer band. Last, it registers the five bands
 * with the report's Bands collection. The public cells and labels are the members other code can
 * reach to put values on the printout, and they exist only once the constructor has returned.
 * Dispose releases the components container when disposing explicitly and always passes the call
 * on to the base report.
 */
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
	public partial class WydrukPCC3_2009_3 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Detail and PageHeader are registered as bands but receive no controls, so every label
		/// and table in the layout sits in PageFooter and repeats on each page.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		/// <summary>
		/// Private labels and tables from here down are static parts of the footer layout; only the
		/// public members further down can be reached from outside the class.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		/// <summary>
		/// xrTable1 holds two rows, xrTableRow2 and xrTableRow3, each with a single cell.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		/// <summary>
		/// xrTable13 has three rows: xrTableRow24 with two cells, then xrTableRow25 and
		/// xrTableRow26 with four cells each.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable13;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
		/// <summary>
		/// Labels 49 to 57 are created and added next to the cells of xrTable13, but each goes into
		/// PageFooter.Controls rather than into a cell, so it is placed relative to the band and
		/// not moved with the table.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrLabel49;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
		private DevExpress.XtraReports.UI.XRLabel xrLabel50;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
		private DevExpress.XtraReports.UI.XRLabel xrLabel51;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
		private DevExpress.XtraReports.UI.XRLabel xrLabel52;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
		private DevExpress.XtraReports.UI.XRLabel xrLabel53;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
		private DevExpress.XtraReports.UI.XRLabel xrLabel54;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
		private DevExpress.XtraReports.UI.XRLabel xrLabel55;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
		private DevExpress.XtraReports.UI.XRLabel xrLabel56;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
		private DevExpress.XtraReports.UI.XRLabel xrLabel57;
		/// <summary>
		/// xrTableCell1 is the fourth and last cell of xrTableRow26, added after xrTableCell47, 48
		/// and 49.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		/// <summary>
		/// xrTable9 and xrTable2 share one shape: a first row with one cell over a second row with
		/// two cells.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable9;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		/// <summary>
		/// xrTable3 has two rows of two cells (xrTableRow5, xrTableRow6) followed by xrTableRow8
		/// with one cell; labels 48, 6, 8 and 9 again belong to the band, not to these cells.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
		private DevExpress.XtraReports.UI.XRLabel xrLabel48;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRLabel xrLabel16;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		/// <summary>
		/// xrTable4 has a one-cell row (xrTableRow9) over a two-cell row (xrTableRow10).
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable4;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
		/// <summary>
		/// xrTable5 has four rows in the order xrTableRow11, 12, 7, 13, each with two cells. Row
		/// order in Rows decides vertical order, so xrTableRow7 is drawn third.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable5;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		private DevExpress.XtraReports.UI.XRLabel xrLabel13;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
		private DevExpress.XtraReports.UI.XRLabel xrLabel14;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRLabel xrLabel17;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
		private DevExpress.XtraReports.UI.XRLabel xrLabel18;
		private DevExpress.XtraReports.UI.XRLabel xrLabel19;
		private DevExpress.XtraReports.UI.XRLabel xrLabel20;
		private DevExpress.XtraReports.UI.XRLabel xrLabel21;
		private DevExpress.XtraReports.UI.XRLabel xrLabel22;
		private DevExpress.XtraReports.UI.XRLabel xrLabel23;
		private DevExpress.XtraReports.UI.XRLabel xrLabel24;
		/// <summary>
		/// xrTable6 grows by one cell per row: xrTableRow16 has one, xrTableRow17 two and
		/// xrTableRow18 three.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable6;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
		private DevExpress.XtraReports.UI.XRLabel xrLabel26;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
		private DevExpress.XtraReports.UI.XRLabel xrLabel28;
		private DevExpress.XtraReports.UI.XRLabel xrLabel29;
		private DevExpress.XtraReports.UI.XRLabel xrLabel30;
		private DevExpress.XtraReports.UI.XRLabel xrLabel31;
		private DevExpress.XtraReports.UI.XRLabel xrLabel32;
		private DevExpress.XtraReports.UI.XRLabel xrLabel33;
		private DevExpress.XtraReports.UI.XRLabel xrLabel34;
		private DevExpress.XtraReports.UI.XRLabel xrLabel35;
		private DevExpress.XtraReports.UI.XRLabel xrLabel36;
		private DevExpress.XtraReports.UI.XRLabel xrLabel37;
		private DevExpress.XtraReports.UI.XRLabel xrLabel39;
		private DevExpress.XtraReports.UI.XRLabel xrLabel40;
		private DevExpress.XtraReports.UI.XRLabel xrLabel41;
		private DevExpress.XtraReports.UI.XRLabel xrLabel42;
		private DevExpress.XtraReports.UI.XRLabel xrLabel63;
		private DevExpress.XtraReports.UI.XRLabel xrLabel64;
		/// <summary>
		/// xrTable22 is a single row of two cells; labels 123 to 126 sit in the footer beside it,
		/// not inside it.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable22;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
		private DevExpress.XtraReports.UI.XRLabel xrLabel123;
		private DevExpress.XtraReports.UI.XRLabel xrLabel124;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
		private DevExpress.XtraReports.UI.XRLabel xrLabel125;
		private DevExpress.XtraReports.UI.XRLabel xrLabel126;
		private DevExpress.XtraReports.UI.XRLabel xrLabel67;
		private DevExpress.XtraReports.UI.XRLabel xrLabel68;
		private DevExpress.XtraReports.UI.XRLabel xrLabel69;
		private DevExpress.XtraReports.UI.XRTable xrTable15;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
		private DevExpress.XtraReports.UI.XRTable xrTable18;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
		private DevExpress.XtraReports.UI.XRTable xrTable21;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
		/// <summary>
		/// Data_R1 to Data_R4 are the four cells of xrTable21's only row, in that left-to-right
		/// order; writing to them changes what prints in that table.
		/// </summary>
		public DevExpress.XtraReports.UI.XRTableCell Data_R1;
		public DevExpress.XtraReports.UI.XRTableCell Data_R2;
		public DevExpress.XtraReports.UI.XRTableCell Data_R3;
		public DevExpress.XtraReports.UI.XRTableCell Data_R4;
		private DevExpress.XtraReports.UI.XRTable xrTable20;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
		/// <summary>
		/// Data_M1 is the sole cell of xrTable20. Its counterpart Data_M2 is not in this table but
		/// is the last cell of xrTableRow33.
		/// </summary>
		public DevExpress.XtraReports.UI.XRTableCell Data_M1;
		private DevExpress.XtraReports.UI.XRTable xrTable17;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
		private DevExpress.XtraReports.UI.XRTable xrTable7;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
		private DevExpress.XtraReports.UI.XRTable xrTable19;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
		/// <summary>
		/// Data_D1 and Data_D2 are the two cells of xrTable19's only row.
		/// </summary>
		public DevExpress.XtraReports.UI.XRTableCell Data_D1;
		public DevExpress.XtraReports.UI.XRTableCell Data_D2;
		private DevExpress.XtraReports.UI.XRTable xrTable16;
		/// <summary>
		/// xrTable16 gets one row, xrTableRow28, to which no cells are added; xrTable27 with
		/// xrTableRow37 is built the same way.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
		private DevExpress.XtraReports.UI.XRTable xrTable8;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
		/// <summary>
		/// R1_D1 and R1_D2 make up xrTable8's single row, while R1_M1 is the only cell of
		/// xrTable11.
		/// </summary>
		public DevExpress.XtraReports.UI.XRTableCell R1_D1;
		public DevExpress.XtraReports.UI.XRTableCell R1_D2;
		private DevExpress.XtraReports.UI.XRTable xrTable12;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
		private DevExpress.XtraReports.UI.XRTable xrTable11;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
		public DevExpress.XtraReports.UI.XRTableCell R1_M1;
		private DevExpress.XtraReports.UI.XRTable xrTable14;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
		private DevExpress.XtraReports.UI.XRTable xrTable10;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
		private DevExpress.XtraReports.UI.XRTable xrTable28;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
		private DevExpress.XtraReports.UI.XRTable xrTable27;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
		private DevExpress.XtraReports.UI.XRTable xrTable26;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
		/// <summary>
		/// R2_M1 is the only cell of xrTable26.
		/// </summary>
		public DevExpress.XtraReports.UI.XRTableCell R2_M1;
		private DevExpress.XtraReports.UI.XRTable xrTable25;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
		private DevExpress.XtraReports.UI.XRTable xrTable24;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
		/// <summary>
		/// xrTableRow33 of xrTable23 receives thirteen public cells in this order: R1_M2, R1_R1 to
		/// R1_R4, R2_D1, R2_D2, R2_R1 to R2_R4, R2_M2 and Data_M2. Inserting or removing a cell
		/// shifts every later one along the row.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable23;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
		private DevExpress.XtraReports.UI.XRLabel xrLabel27;
		private DevExpress.XtraReports.UI.XRLabel xrLabel45;
		private DevExpress.XtraReports.UI.XRLabel xrLabel25;
		private DevExpress.XtraReports.UI.XRLabel xrLabel46;
		private DevExpress.XtraReports.UI.XRLabel xrLabel105;
		/// <summary>
		/// These public name labels go straight into PageFooter.Controls, so callers can set their
		/// text directly. Reprezentant_2_Nazwisko is added later than the other four, after the
		/// cells of xrTableRow33.
		/// </summary>
		public XRLabel Fizyczna_1_Imie;
		public XRLabel Fizyczna_1_Nazwisko;
		public XRLabel Reprezentant_1_Imie;
		public XRLabel Reprezentant_1_Nazwisko;
		public XRLabel Reprezentant_2_Imie;
		/// <summary>
		/// Although R1_M2 pairs by name with R1_M1 in xrTable11, it lives in xrTableRow33, as do
		/// the other public cells declared below down to R2_M2.
		/// </summary>
		public XRTableCell R1_M2;
		public XRTableCell R1_R1;
		public XRTableCell R1_R2;
		public XRTableCell R1_R3;
		public XRTableCell R1_R4;
		public XRTableCell R2_D1;
		public XRTableCell R2_D2;
		public XRTableCell R2_R1;
		public XRTableCell R2_R2;
		public XRTableCell R2_R3;
		public XRTableCell R2_R4;
		public XRTableCell R2_M2;
		public XRLabel Reprezentant_2_Nazwisko;
		public XRTableCell Data_M2;
		/// <summary>
		/// The two margin bands are added to Bands with no controls.
		/// </summary>
		private TopMarginBand topMarginBand1;
		private BottomMarginBand bottomMarginBand1;
		/// <summary>
		/// xrTable29 is the last table added to the footer: one row whose two cells are
		/// LiczbaZalacznikow_1 and LiczbaZalacznikow_2.
		/// </summary>
		private XRTable xrTable29;
		private XRTableRow xrTableRow41;
		public XRTableCell LiczbaZalacznikow_1;
		public XRTableCell LiczbaZalacznikow_2;

		/// <summary>
		/// Dispose disposes this container only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components=null;

		/// <summary>
		/// Every field stays null until InitializeComponent runs here, so code that fills the
		/// public cells or labels needs a constructed instance.
		/// </summary>
		public WydrukPCC3_2009_3()
		{
			//
			// Required for Visual Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable22 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel123 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel124 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel125 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel126 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable21 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Data_R1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Data_R2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Data_R3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Data_R4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable20 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Data_M1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable17 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Data_D1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Data_D2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable16 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.R1_D1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.R1_D2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.R1_M1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable28 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable27 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable26 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            this.R2_M1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable25 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable24 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable23 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel105 = new DevExpress.XtraReports.UI.XRLabel();
            this.Fizyczna_1_Imie = new XRLabel();
            this.Fizyczna_1_Nazwisko = new XRLabel();
            this.Reprezentant_1_Imie = new XRLabel();
            this.Reprezentant_1_Nazwisko = new XRLabel();
            this.Reprezentant_2_Imie = new XRLabel();
            this.R1_M2 = new XRTableCell();
            this.R1_R1 = new XRTableCell();
            this.R1_R2 = new XRTableCell();
            this.R1_R3 = new XRTableCell();
            this.R1_R4 = new XRTableCell();
            this.R2_D1 = new XRTableCell();
            this.R2_D2 = new XRTableCell();
            this.R2_R1 = new XRTableCell();
            this.R2_R2 = new XRTableCell();
            this.R2_R3 = new XRTableCell();
            this.R2_R4 = new XRTableCell();
            this.R2_M2 = new XRTableCell();
            this.Reprezentant_2_Nazwisko = new XRLabel();
            this.Data_M2 = new XRTableCell();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.xrTable29 = new XRTable();
            this.xrTableRow41 = new XRTableRow();
            this.LiczbaZalacznikow_1 = new XRTableCell();
            this.LiczbaZalacznikow_2 = new XRTableCell();
            this.PageFooter.Controls.Add(this.xrLabel1);
            this.PageFooter.Controls.Add(this.xrLabel2);
            this.PageFooter.Controls.Add(this.xrTable1);
            this.xrTable1.Rows.Add(this.xrTableRow2);
            this.xrTableRow2.Cells.Add(this.xrTableCell2);
            this.xrTable1.Rows.Add(this.xrTableRow3);
            this.xrTableRow3.Cells.Add(this.xrTableCell4);
            this.PageFooter.Controls.Add(this.xrLabel3);
            this.PageFooter.Controls.Add(this.xrLabel4);
            this.PageFooter.Controls.Add(this.xrTable13);
            this.xrTable13.Rows.Add(this.xrTableRow24);
            this.xrTableRow24.Cells.Add(this.xrTableCell42);
            this.PageFooter.Controls.Add(this.xrLabel49);
            this.xrTableRow24.Cells.Add(this.xrTableCell43);
            this.PageFooter.Controls.Add(this.xrLabel50);
            this.xrTable13.Rows.Add(this.xrTableRow25);
            this.xrTableRow25.Cells.Add(this.xrTableCell44);
            this.PageFooter.Controls.Add(this.xrLabel51);
            this.xrTableRow25.Cells.Add(this.xrTableCell45);
            this.PageFooter.Controls.Add(this.xrLabel52);
            this.xrTableRow25.Cells.Add(this.xrTableCell50);
            this.PageFooter.Controls.Add(this.xrLabel53);
            this.xrTableRow25.Cells.Add(this.xrTableCell46);
            this.PageFooter.Controls.Add(this.xrLabel54);
            this.xrTable13.Rows.Add(this.xrTableRow26);
            this.xrTableRow26.Cells.Add(this.xrTableCell47);
            this.PageFooter.Controls.Add(this.xrLabel55);
            this.xrTableRow26.Cells.Add(this.xrTableCell48);
            this.PageFooter.Controls.Add(this.xrLabel56);
            this.xrTableRow26.Cells.Add(this.xrTableCell49);
            this.PageFooter.Controls.Add(this.xrLabel57);
            this.xrTableRow26.Cells.Add(this.xrTableCell1);
            this.PageFooter.Controls.Add(this.xrTable9);
            this.xrTable9.Rows.Add(this.xrTableRow14);
            this.xrTableRow14.Cells.Add(this.xrTableCell21);
            this.xrTable9.Rows.Add(this.xrTableRow15);
            this.xrTableRow15.Cells.Add(this.xrTableCell23);
            this.xrTableRow15.Cells.Add(this.xrTableCell22);
            this.PageFooter.Controls.Add(this.xrLabel5);
            this.PageFooter.Controls.Add(this.xrTable2);
            this.xrTable2.Rows.Add(this.xrTableRow1);
            this.xrTableRow1.Cells.Add(this.xrTableCell3);
            this.xrTable2.Rows.Add(this.xrTableRow4);
            this.xrTableRow4.Cells.Add(this.xrTableCell5);
            this.xrTableRow4.Cells.Add(this.xrTableCell6);
            this.PageFooter.Controls.Add(this.xrTable3);
            this.xrTable3.Rows.Add(this.xrTableRow5);
            this.xrTableRow5.Cells.Add(this.xrTableCell41);
            this.PageFooter.Controls.Add(this.xrLabel48);
            this.xrTableRow5.Cells.Add(this.xrTableCell7);
            this.PageFooter.Controls.Add(this.xrLabel6);
            this.xrTable3.Rows.Add(this.xrTableRow6);
            this.xrTableRow6.Cells.Add(this.xrTableCell9);
            this.PageFooter.Controls.Add(this.xrLabel8);
            this.xrTableRow6.Cells.Add(this.xrTableCell10);
            this.PageFooter.Controls.Add(this.xrLabel9);
            this.xrTable3.Rows.Add(this.xrTableRow8);
            this.xrTableRow8.Cells.Add(this.xrTableCell16);
            this.PageFooter.Controls.Add(this.xrLabel16);
            this.PageFooter.Controls.Add(this.xrLabel15);
            this.PageFooter.Controls.Add(this.xrTable4);
            this.xrTable4.Rows.Add(this.xrTableRow9);
            this.xrTableRow9.Cells.Add(this.xrTableCell11);
            this.PageFooter.Controls.Add(this.xrLabel7);
            this.PageFooter.Controls.Add(this.xrLabel10);
            this.xrTable4.Rows.Add(this.xrTableRow10);
            this.xrTableRow10.Cells.Add(this.xrTableCell12);
            this.xrTableRow10.Cells.Add(this.xrTableCell13);
            this.PageFooter.Controls.Add(this.xrTable5);
            this.xrTable5.Rows.Add(this.xrTableRow11);
            this.xrTableRow11.Cells.Add(this.xrTableCell14);
            this.PageFooter.Controls.Add(this.xrLabel11);
            this.xrTableRow11.Cells.Add(this.xrTableCell15);
            this.PageFooter.Controls.Add(this.xrLabel12);
            this.xrTable5.Rows.Add(this.xrTableRow12);
            this.xrTableRow12.Cells.Add(this.xrTableCell17);
            this.PageFooter.Controls.Add(this.xrLabel13);
            this.xrTableRow12.Cells.Add(this.xrTableCell18);
            this.PageFooter.Controls.Add(this.xrLabel14);
            this.xrTable5.Rows.Add(this.xrTableRow7);
            this.xrTableRow7.Cells.Add(this.xrTableCell8);
            this.PageFooter.Controls.Add(this.xrLabel17);
            this.xrTableRow7.Cells.Add(this.xrTableCell19);
            this.xrTable5.Rows.Add(this.xrTableRow13);
            this.xrTableRow13.Cells.Add(this.xrTableCell20);
            this.xrTableRow13.Cells.Add(this.xrTableCell24);
            this.PageFooter.Controls.Add(this.xrLabel18);
            this.PageFooter.Controls.Add(this.xrLabel19);
            this.PageFooter.Controls.Add(this.xrLabel20);
            this.PageFooter.Controls.Add(this.xrLabel21);
            this.PageFooter.Controls.Add(this.xrLabel22);
            this.PageFooter.Controls.Add(this.xrLabel23);
            this.PageFooter.Controls.Add(this.xrLabel24);
            this.PageFooter.Controls.Add(this.xrTable6);
            this.xrTable6.Rows.Add(this.xrTableRow16);
            this.xrTableRow16.Cells.Add(this.xrTableCell25);
            this.xrTable6.Rows.Add(this.xrTableRow17);
            this.xrTableRow17.Cells.Add(this.xrTableCell26);
            this.xrTableRow17.Cells.Add(this.xrTableCell27);
            this.PageFooter.Controls.Add(this.xrLabel26);
            this.xrTable6.Rows.Add(this.xrTableRow18);
            this.xrTableRow18.Cells.Add(this.xrTableCell28);
            this.xrTableRow18.Cells.Add(this.xrTableCell29);
            this.xrTableRow18.Cells.Add(this.xrTableCell30);
            this.PageFooter.Controls.Add(this.xrLabel28);
            this.PageFooter.Controls.Add(this.xrLabel29);
            this.PageFooter.Controls.Add(this.xrLabel30);
            this.PageFooter.Controls.Add(this.xrLabel31);
            this.PageFooter.Controls.Add(this.xrLabel32);
            this.PageFooter.Controls.Add(this.xrLabel33);
            this.PageFooter.Controls.Add(this.xrLabel34);
            this.PageFooter.Controls.Add(this.xrLabel35);
            this.PageFooter.Controls.Add(this.xrLabel36);
            this.PageFooter.Controls.Add(this.xrLabel37);
            this.PageFooter.Controls.Add(this.xrLabel39);
            this.PageFooter.Controls.Add(this.xrLabel40);
            this.PageFooter.Controls.Add(this.xrLabel41);
            this.PageFooter.Controls.Add(this.xrLabel42);
            this.PageFooter.Controls.Add(this.xrLabel63);
            this.PageFooter.Controls.Add(this.xrLabel64);
            this.PageFooter.Controls.Add(this.xrTable22);
            this.xrTable22.Rows.Add(this.xrTableRow45);
            this.xrTableRow45.Cells.Add(this.xrTableCell111);
            this.PageFooter.Controls.Add(this.xrLabel123);
            this.PageFooter.Controls.Add(this.xrLabel124);
            this.xrTableRow45.Cells.Add(this.xrTableCell116);
            this.PageFooter.Controls.Add(this.xrLabel125);
            this.PageFooter.Controls.Add(this.xrLabel126);
            this.PageFooter.Controls.Add(this.xrLabel67);
            this.PageFooter.Controls.Add(this.xrLabel68);
            this.PageFooter.Controls.Add(this.xrLabel69);
            this.PageFooter.Controls.Add(this.xrTable15);
            this.xrTable15.Rows.Add(this.xrTableRow29);
            this.xrTableRow29.Cells.Add(this.xrTableCell77);
            this.xrTableRow29.Cells.Add(this.xrTableCell78);
            this.PageFooter.Controls.Add(this.xrTable18);
            this.xrTable18.Rows.Add(this.xrTableRow31);
            this.xrTableRow31.Cells.Add(this.xrTableCell69);
            this.xrTableRow31.Cells.Add(this.xrTableCell71);
            this.xrTableRow31.Cells.Add(this.xrTableCell72);
            this.xrTableRow31.Cells.Add(this.xrTableCell70);
            this.PageFooter.Controls.Add(this.xrTable21);
            this.xrTable21.Rows.Add(this.xrTableRow39);
            this.xrTableRow39.Cells.Add(this.Data_R1);
            this.xrTableRow39.Cells.Add(this.Data_R2);
            this.xrTableRow39.Cells.Add(this.Data_R3);
            this.xrTableRow39.Cells.Add(this.Data_R4);
            this.PageFooter.Controls.Add(this.xrTable20);
            this.xrTable20.Rows.Add(this.xrTableRow38);
            this.xrTableRow38.Cells.Add(this.Data_M1);
            this.PageFooter.Controls.Add(this.xrTable17);
            this.xrTable17.Rows.Add(this.xrTableRow30);
            this.xrTableRow30.Cells.Add(this.xrTableCell67);
            this.xrTableRow30.Cells.Add(this.xrTableCell68);
            this.PageFooter.Controls.Add(this.xrTable7);
            this.xrTable7.Rows.Add(this.xrTableRow19);
            this.xrTableRow19.Cells.Add(this.xrTableCell31);
            this.xrTableRow19.Cells.Add(this.xrTableCell32);
            this.PageFooter.Controls.Add(this.xrTable19);
            this.xrTable19.Rows.Add(this.xrTableRow32);
            this.xrTableRow32.Cells.Add(this.Data_D1);
            this.xrTableRow32.Cells.Add(this.Data_D2);
            this.PageFooter.Controls.Add(this.xrTable16);
            this.xrTable16.Rows.Add(this.xrTableRow28);
            this.PageFooter.Controls.Add(this.xrTable8);
            this.xrTable8.Rows.Add(this.xrTableRow20);
            this.xrTableRow20.Cells.Add(this.R1_D1);
            this.xrTableRow20.Cells.Add(this.R1_D2);
            this.PageFooter.Controls.Add(this.xrTable12);
            this.xrTable12.Rows.Add(this.xrTableRow23);
            this.xrTableRow23.Cells.Add(this.xrTableCell39);
            this.xrTableRow23.Cells.Add(this.xrTableCell40);
            this.PageFooter.Controls.Add(this.xrTable11);
            this.xrTable11.Rows.Add(this.xrTableRow22);
            this.xrTableRow22.Cells.Add(this.R1_M1);
            this.PageFooter.Controls.Add(this.xrTable14);
            this.xrTable14.Rows.Add(this.xrTableRow27);
            this.xrTableRow27.Cells.Add(this.xrTableCell51);
            this.xrTableRow27.Cells.Add(this.xrTableCell52);
            this.xrTableRow27.Cells.Add(this.xrTableCell53);
            this.xrTableRow27.Cells.Add(this.xrTableCell54);
            this.PageFooter.Controls.Add(this.xrTable10);
            this.xrTable10.Rows.Add(this.xrTableRow21);
            this.xrTableRow21.Cells.Add(this.xrTableCell35);
            this.xrTableRow21.Cells.Add(this.xrTableCell36);
            this.PageFooter.Controls.Add(this.xrTable28);
            this.xrTable28.Rows.Add(this.xrTableRow40);
            this.xrTableRow40.Cells.Add(this.xrTableCell79);
            this.xrTableRow40.Cells.Add(this.xrTableCell80);
            this.xrTableRow40.Cells.Add(this.xrTableCell81);
            this.xrTableRow40.Cells.Add(this.xrTableCell82);
            this.PageFooter.Controls.Add(this.xrTable27);
            this.xrTable27.Rows.Add(this.xrTableRow37);
            this.PageFooter.Controls.Add(this.xrTable26);
            this.xrTable26.Rows.Add(this.xrTableRow36);
            this.xrTableRow36.Cells.Add(this.R2_M1);
            this.PageFooter.Controls.Add(this.xrTable25);
            this.xrTable25.Rows.Add(this.xrTableRow35);
            this.xrTableRow35.Cells.Add(this.xrTableCell63);
            this.xrTableRow35.Cells.Add(this.xrTableCell64);
            this.PageFooter.Controls.Add(this.xrTable24);
            this.xrTable24.Rows.Add(this.xrTableRow34);
            this.xrTableRow34.Cells.Add(this.xrTableCell61);
            this.xrTableRow34.Cells.Add(this.xrTableCell62);
            this.PageFooter.Controls.Add(this.xrTable23);
            this.xrTable23.Rows.Add(this.xrTableRow33);
            this.PageFooter.Controls.Add(this.xrLabel27);
            this.PageFooter.Controls.Add(this.xrLabel45);
            this.PageFooter.Controls.Add(this.xrLabel25);
            this.PageFooter.Controls.Add(this.xrLabel46);
            this.PageFooter.Controls.Add(this.xrLabel105);
            this.PageFooter.Controls.Add(this.Fizyczna_1_Imie);
            this.PageFooter.Controls.Add(this.Fizyczna_1_Nazwisko);
            this.PageFooter.Controls.Add(this.Reprezentant_1_Imie);
            this.PageFooter.Controls.Add(this.Reprezentant_1_Nazwisko);
            this.PageFooter.Controls.Add(this.Reprezentant_2_Imie);
            this.xrTableRow33.Cells.Add(this.R1_M2);
            this.xrTableRow33.Cells.Add(this.R1_R1);
            this.xrTableRow33.Cells.Add(this.R1_R2);
            this.xrTableRow33.Cells.Add(this.R1_R3);
            this.xrTableRow33.Cells.Add(this.R1_R4);
            this.xrTableRow33.Cells.Add(this.R2_D1);
            this.xrTableRow33.Cells.Add(this.R2_D2);
            this.xrTableRow33.Cells.Add(this.R2_R1);
            this.xrTableRow33.Cells.Add(this.R2_R2);
            this.xrTableRow33.Cells.Add(this.R2_R3);
            this.xrTableRow33.Cells.Add(this.R2_R4);
            this.xrTableRow33.Cells.Add(this.R2_M2);
            this.PageFooter.Controls.Add(this.Reprezentant_2_Nazwisko);
            this.xrTableRow33.Cells.Add(this.Data_M2);
            this.PageFooter.Controls.Add(this.xrTable29);
            this.xrTable29.Rows.Add(this.xrTableRow41);
            this.xrTableRow41.Cells.Add(this.LiczbaZalacznikow_1);
            this.xrTableRow41.Cells.Add(this.LiczbaZalacznikow_2);
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.PageHeader, this.PageFooter, this.topMarginBand1, this.bottomMarginBand1 });
        }
		/// <summary>
		/// disposing is true for an explicit Dispose call and false when called from finalization;
		/// only the true case touches the managed container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed objects are released only on the explicit path, because during finalization
			// they may already have been collected.
			if( disposing )
			{
				// The null check lets Dispose succeed when no container was assigned.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base report is disposed in both cases, after the container, so its own bands and
			// controls are released even when disposing is false.
			base.Dispose( disposing );
		}
	}
}
