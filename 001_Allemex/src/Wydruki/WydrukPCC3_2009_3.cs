using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
	public partial class WydrukPCC3_2009_3 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Partial print template for the PCC-3 form. Bands, tables and labels are laid out in the
		/// designer part. Fields left private are fixed form text and layout. Fields made public
		/// are the fill-in slots that calling code writes into before the report is printed or
		/// previewed.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRTable xrTable13;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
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
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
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
		private DevExpress.XtraReports.UI.XRTable xrTable4;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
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
		/// Year cells of the filing date. There are four of them (Data_R1 to Data_R4), while day
		/// and month get two each. Each slot is its own cell, so any splitting or padding of the
		/// value has to be done by whoever fills them.
		/// </summary>
		public DevExpress.XtraReports.UI.XRTableCell Data_R1;
		public DevExpress.XtraReports.UI.XRTableCell Data_R2;
		public DevExpress.XtraReports.UI.XRTableCell Data_R3;
		public DevExpress.XtraReports.UI.XRTableCell Data_R4;
		private DevExpress.XtraReports.UI.XRTable xrTable20;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
		/// <summary>
		/// First of the two month cells of the filing date. Its pair, Data_M2, is declared further
		/// down, so both fields must be kept when the layout is edited.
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
		/// Day cells of the filing date. They are read together with Data_M1/Data_M2 and Data_R1 to
		/// Data_R4 as one date.
		/// </summary>
		public DevExpress.XtraReports.UI.XRTableCell Data_D1;
		public DevExpress.XtraReports.UI.XRTableCell Data_D2;
		private DevExpress.XtraReports.UI.XRTable xrTable16;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
		private DevExpress.XtraReports.UI.XRTable xrTable8;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
		/// <summary>
		/// First date group, prefixed R1_. It has the same shape as the filing date: two day cells,
		/// two month cells (R1_M1 here, R1_M2 below) and four year cells.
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
		public DevExpress.XtraReports.UI.XRTableCell R2_M1;
		private DevExpress.XtraReports.UI.XRTable xrTable25;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
		private DevExpress.XtraReports.UI.XRTable xrTable24;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
		private DevExpress.XtraReports.UI.XRTable xrTable23;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
		private DevExpress.XtraReports.UI.XRLabel xrLabel27;
		private DevExpress.XtraReports.UI.XRLabel xrLabel45;
		private DevExpress.XtraReports.UI.XRLabel xrLabel25;
		private DevExpress.XtraReports.UI.XRLabel xrLabel46;
		private DevExpress.XtraReports.UI.XRLabel xrLabel105;
		/// <summary>
		/// Name slots for the person and the two representatives are labels, not table cells. They
		/// are set through their Text like any XRLabel, and their fields are declared apart from
		/// the date cells.
		/// </summary>
		public XRLabel Fizyczna_1_Imie;
		public XRLabel Fizyczna_1_Nazwisko;
		public XRLabel Reprezentant_1_Imie;
		public XRLabel Reprezentant_1_Nazwisko;
		public XRLabel Reprezentant_2_Imie;
		/// <summary>
		/// Rest of the R1_ date group. Its day and first month cells are declared above.
		/// </summary>
		public XRTableCell R1_M2;
		public XRTableCell R1_R1;
		public XRTableCell R1_R2;
		public XRTableCell R1_R3;
		public XRTableCell R1_R4;
		/// <summary>
		/// Second date group, prefixed R2_. Its first month cell, R2_M1, is declared earlier in the
		/// file. R2_M2 follows at the end of this run, after the year cells.
		/// </summary>
		public XRTableCell R2_D1;
		public XRTableCell R2_D2;
		public XRTableCell R2_R1;
		public XRTableCell R2_R2;
		public XRTableCell R2_R3;
		public XRTableCell R2_R4;
		public XRTableCell R2_M2;
		public XRLabel Reprezentant_2_Nazwisko;
		/// <summary>
		/// Second month cell of the filing date. It pairs with Data_M1.
		/// </summary>
		public XRTableCell Data_M2;
		/// <summary>
		/// Margin bands are kept as fields so the designer can attach them to the report's Bands
		/// collection.
		/// </summary>
		private TopMarginBand topMarginBand1;
		private BottomMarginBand bottomMarginBand1;
		private XRTable xrTable29;
		private XRTableRow xrTableRow41;
		/// <summary>
		/// The attachment count is spread over two cells. The calling code has to decide how a
		/// value maps onto them, including what is shown for zero, a single digit, or more than two
		/// digits.
		/// </summary>
		public XRTableCell LiczbaZalacznikow_1;
		public XRTableCell LiczbaZalacznikow_2;

		/// <summary>
		/// Starts as null. Only components that are added to this container are released by
		/// Dispose, and Dispose checks for null before using it.
		/// </summary>
		private System.ComponentModel.IContainer components=null;

		/// <summary>
		/// Every public slot above is only usable after InitializeComponent has run. Code that
		/// fills the form should therefore touch the fields only after construction.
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
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call. The container's components are
			// managed objects, so they are released only on that path and never from a finalizer.
			if( disposing )
			{
				// No components may have been registered, so the container can still be null here.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always called, whatever the value of disposing, so that XtraReport releases its own
			// bands, controls and print resources.
			base.Dispose( disposing );
		}
	}
}
