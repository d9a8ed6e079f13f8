/*
 * Defines a DevExpress XtraReport subclass whose layout is held as fields: page header, detail,
 * page footer, margin and group header bands, several XRTable grids made of rows and cells,
 * labels, rich-text boxes, a picture box and a barcode. Public fields can be reached by code
 * outside the class, so a caller can set their text, image or visibility before the report is
 * generated. Private fields can be reached only from inside the class. The constructor routes all
 * setup through InitializeComponent.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Windows.Forms;

namespace Allemex.DemontazPojazdow
{
	/// <summary>
	/// Printing, preview and export come from XtraReport; this class adds only layout fields and
	/// construction.
	/// </summary>
	public class WydrukPrzyjecieNiekompletnegoPojazdu : XtraReport
	{
		/// <summary>
		/// Container of designer components, separate from the report's band and control
		/// collections.
		/// </summary>
		private IContainer components;

		private DetailBand Detail;

		private PageHeaderBand PageHeader;

		private PageFooterBand PageFooter;

		private XRTable xrTable1;

		private XRTableRow xrTableRow1;

		private XRTableCell xrTableCell2;

		private XRTableRow xrTableRow2;

		private XRTableCell xrTableCell1;

		private XRTableRow xrTableRow3;

		private XRTableCell xrTableCell3;

		private XRTableRow xrTableRow4;

		private XRTableRow xrTableRow5;

		private XRTableCell xrTableCell5;

		private XRTableRow xrTableRow6;

		private XRTableRow xrTableRow7;

		private XRTableCell xrTableCell7;

		private XRTableRow xrTableRow10;

		private XRTableRow xrTableRow11;

		private XRTableCell xrTableCell12;

		private XRTableRow xrTableRow12;

		private XRTableRow xrTableRow13;

		private XRTableCell xrTableCell14;

		private XRTableRow xrTableRow14;

		private XRTableCell xrTableCell15;

		private XRTableRow xrTableRow15;

		private XRTableRow xrTableRow16;

		private XRTableRow xrTableRow17;

		private XRTableRow xrTableRow18;

		private XRTableRow xrTableRow19;

		private XRTableRow xrTableRow20;

		private XRTableCell xrTableCell21;

		private XRTableRow xrTableRow21;

		private XRTableRow xrTableRow22;

		private XRTableCell xrTableCell23;

		private XRTableRow xrTableRow23;

		private XRTableRow xrTableRow24;

		private XRTableCell xrTableCell25;

		private XRTableRow xrTableRow25;

		private XRTableRow xrTableRow26;

		private XRTableCell xrTableCell27;

		private XRTableRow xrTableRow30;

		private XRTableRow xrTableRow31;

		private XRTableCell xrTableCell32;

		private XRTableRow xrTableRow35;

		private XRTableCell xrTableCell36;

		private XRTableCell Komorka_PieczatkaFirmy;

		/// <summary>
		/// Public cells such as this one and PunktZbierania let calling code assign values directly
		/// on the report instance.
		/// </summary>
		public XRTableCell NumerDokumentu;

		public XRTableCell PunktZbierania;

		private XRTableRow xrTableRow37;

		private XRTable xrTable2;

		private XRTableRow xrTableRow29;

		private XRTableRow xrTableRow38;

		private XRTableCell xrTableCell10;

		private XRTableRow xrTableRow39;

		private XRTableCell xrTableCell13;

		private XRTableRow xrTableRow40;

		private XRTableCell xrTableCell17;

		private XRTable xrTable3;

		private XRTableRow xrTableRow41;

		private XRTableRow xrTableRow42;

		private XRTableCell xrTableCell19;

		private XRTableRow xrTableRow43;

		private XRTableRow xrTableRow44;

		private XRTableCell xrTableCell22;

		public XRTableCell Miasto;

		public XRTableCell DataWystawienia;

		public XRTableCell RodzajDzialalnosci;

		private XRLabel xrLabel2;

		/// <summary>
		/// Public label, so a caller can set its text on each printed instance.
		/// </summary>
		public XRLabel NumerKopii;

		private XRTableCell xrTableCell4;

		/// <summary>
		/// Public picture box, so a caller can supply the image at run time.
		/// </summary>
		public XRPictureBox LogoFirmy;

		private TopMarginBand topMarginBand1;

		private BottomMarginBand bottomMarginBand1;

		private XRLabel xrLabel30;

		/// <summary>
		/// Cells with the _Kontener suffix are private, so their content can be set only from
		/// within this class.
		/// </summary>
		private XRTableCell Zezwolenie_Kontener;

		private XRTableCell NumerRejestracyjny_Kontener;

		private XRTableCell NumerVIN_Kontener;

		private XRTableCell ZnakPanstwa_Kontener;

		private XRTableCell Wlasciciel_Kontener;

		private XRTableCell WlascicielAdres_Kontener;

		private XRTableCell Upowazniony_Kontener;

		private XRTableCell Uwagi_Kontener;

		private XRTableCell UpowaznionyAdres_Kontener;

		private XRTableCell DaneFirmy_Kontener;

		public XRTableCell Wystawiajacy;

		private XRTableRow xrTableRow32;

		private XRTableRow xrTableRow33;

		private XRTableCell xrTableCell8;

		private XRTableCell xrTableCell9;

		private XRTableCell MasaPojazdu_Kontener;

		private XRTableRow xrTableRow34;

		public XRTableCell Punkt6_Separator;

		private XRTableRow xrTableRow36;

		public XRTableCell Punkt6_InformacjeDodatkowe;

		/// <summary>
		/// Public group header band that holds the barcode; a caller can reach the band and the
		/// KodKreskowy control separately, for example to hide the whole band.
		/// </summary>
		public GroupHeaderBand Grupa_KodKreskowy;

		public XRBarCode KodKreskowy;

		/// <summary>
		/// WinForms BindingSource, which can serve as a report data source; being private, it is
		/// reachable only from this class's own members.
		/// </summary>
		private BindingSource Dokument;

		/// <summary>
		/// DevExpress report parameter, public so a caller can assign its Value before the document
		/// is created; expressions in the layout can refer to it by name.
		/// </summary>
		public Parameter Egzemplarz;

		private XRTableRow xrTableRow45;

		private XRTableCell xrTableCell11;

		private XRTableCell xrTableCell6;

		private XRTableCell xrTableCell16;

		private XRTableCell xrTableCell18;

		private XRTableCell xrTableCell20;

		private XRTableCell xrTableCell31;

		private XRTableCell xrTableCell33;

		private XRTableCell xrTableCell34;

		private XRTableCell xrTableCell38;

		private XRTableCell xrTableCell35;

		private XRTableCell xrTableCell37;

		private XRTableRow xrTableRow8;

		private XRTableCell xrTableCell40;

		private XRTableRow xrTableRow27;

		private XRTableCell xrTableCell48;

		private XRTableCell xrTableCell29;

		private XRTableCell xrTableCell49;

		private XRTableCell xrTableCell50;

		private XRRichText xrRichText2;

		private XRRichText xrRichText1;

		/// <summary>
		/// Construction does nothing beyond calling InitializeComponent.
		/// </summary>
		public WydrukPrzyjecieNiekompletnegoPojazdu()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
		}

		/// <summary>
		/// Setup method, called in the shown code only from the constructor.
		/// </summary>
		private void InitializeComponent()
		{
		}
	}
}
