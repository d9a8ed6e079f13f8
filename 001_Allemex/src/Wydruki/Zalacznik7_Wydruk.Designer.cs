namespace Allemex.Wydruki
{
	using DevExpress.XtraReports.UI;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Diagnostics;
	
	public class Zalacznik7_Wydruk : DevExpress.XtraReports.UI.XtraReport
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int iyj;
		
		private IContainer components;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_3_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_3_2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_4_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_4_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_5_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_5_2;
		
		public XRTableCell Nazwa_2;

		public XRTableCell Adres_2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_6_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_6_2;
		
		public XRTableCell Osoba_2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_7_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_7_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_7_3;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_7_4;
		
		public XRTableCell Tel_2;

		public XRTableCell Faks_2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_8_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_8_2;

		public XRTableCell Email_2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_9_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_9_2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_10_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_10_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_10_3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_11_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_11_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_11_3;
		
		public XRTableCell Ilosc_3;

		public XRTableCell Data_4;

		public XRTableCell Nazwa_5a;

		public XRTableCell Nazwa_5b;

		public XRTableCell Nazwa_5c;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_12_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_12_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_12_3;

		public XRTableCell Adres_5a;

		public XRTableCell Adres_5b;

		public XRTableCell Adres_5c;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_13_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_13_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_13_3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_15_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_15_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_15_3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_16_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_16_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_16_3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_17_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_17_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_17_3;
		
		public XRTableCell Tel_5a;

		public XRTableCell Tel_5b;

		public XRTableCell Tel_5c;

		public XRTableCell Faks_5a;

		public XRTableCell Faks_5b;

		public XRTableCell Faks_5c;

		public XRTableCell Email_5a;

		public XRTableCell Email_5b;

		public XRTableCell Email_5c;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_18_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_18_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_18_3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_19_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_19_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_19_3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_20_1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_20_2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_20_3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;

		public XRTableCell Transport_5a;

		public XRTableCell Transport_5b;

		public XRTableCell Transport_5c;

		public XRTableCell Data_5a;

		public XRTableCell Data_5b;

		public XRTableCell Data_5c;
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_21_2;
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_21_1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_22_1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_23_1;
		
		public XRTableCell Nazwa_6;

		private DevExpress.XtraReports.UI.XRTableCell Wiersz_23_2;
		
		public XRTableCell Data_6;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_24_1;
		
		public XRTableCell Adres_6;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_25_1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_26_1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_27_1;
		
		public XRTableCell Osoba_6;

		public XRTableCell Tel_6;

		public XRTableCell Email_6;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_25_2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
		private DevExpress.XtraReports.UI.XRTable xrTable4;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_34;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_35_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_35_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_35_3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_28_1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_28_2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_29_1;

		public XRCheckBox Instalacja_7;

		public XRCheckBox Labolatorium_7;
		
		public XRTableCell Nazwa_7;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_30_1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_31_1;
		
		public XRTableCell Osoba_7;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_32_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_32_2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_33_1;
		
		public XRTableCell Adres_7;

		public XRTableCell Tel_7;

		public XRTableCell Faks_7;

		public XRTableCell Email_7;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_28_3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_28_4;

		public XRTableCell Zalacznik_10;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_28_5;

		public XRTableCell Klasyfikacja_10;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_28_8;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_28_9;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_37_1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_38_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_38_2;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_38_3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_39_1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow48;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_40_4;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_40_1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;

		private XRCheckBox Instalacja_14;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_40_2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;

		private XRCheckBox Labolatorium_14;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_40_3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_41_1;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_41_2;

		public XRTableCell Ilosckg_14;
		
		public XRTableCell Iloscl_14;

		public XRTableCell Nazwisko_14;

		public XRTableCell Data_14;

		public XRTableCell Nazwisko_12;

		public XRTableCell Data_12;

		public XRTableCell Komorka_11a;

		public XRTableCell Komorka_11b;

		public XRTableCell Komorka_11c;

		public XRTableCell Katalog_10;

		public XRTableCell KrajowyKod_10;
		private XRTableCell Wiersz_41_3;
		private XRLabel Wiersz_42;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;

		public XRTableCell Odzysk_8;

		public XRTableCell NazwaOdpadow_9;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;

		public XRTableCell Osoba_5a;

		public XRTableCell Osoba_5b;

		public XRTableCell Osoba_5c;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private XRLabel Stopka;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_28_6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
		private DevExpress.XtraReports.UI.XRTableCell Wiersz_28_7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private System.Windows.Forms.BindingSource Dokument;
		private DevExpress.XtraReports.UI.XRTableCell Nazwa_1;
		private DevExpress.XtraReports.UI.XRTableCell Adres_1;
		private DevExpress.XtraReports.UI.XRTableCell Osoba_1;
		private DevExpress.XtraReports.UI.XRTableCell Tel_1;
		private DevExpress.XtraReports.UI.XRTableCell Faks_1;
		private DevExpress.XtraReports.UI.XRTableCell Email_1;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		
		public Zalacznik7_Wydruk()
		{
			InitializeComponent();
		}
		
		private void Zalacznik7_Wydruk_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		
		public int WersjaJezykowa
		{
		    get { return fWersjaJezykowa; }
		    set { fWersjaJezykowa = value; }
		}
		private int fWersjaJezykowa;

		protected override void Dispose(bool disposing)
		{
		}
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
		}
	}
}
