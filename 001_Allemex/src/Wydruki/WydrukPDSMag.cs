/*
 * Defines a DevExpress XtraReport layout with margin, page header, page footer, detail and two
 * group header bands that carry labels, a page info control and tables. Public fields such as
 * Pieczatka, Numer, DataWystawienia, Komentarz, TabelaPozycje and the Kolumna_ cells let the code
 * that creates the report set their contents before rendering. Private fields hold the remaining
 * controls. The constructor runs InitializeComponent, and Dispose releases the component container
 * before the base report.
 */
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
	public class WydrukPDSMag : XtraReport
	{
		/// <summary>
		/// Component container owned by the report; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DetailBand Detail;
		private PageHeaderBand PageHeader;
		private PageFooterBand PageFooter;
		private XRLabel xrLabel12;
		private XRPageInfo xrPageInfo1;
		private GroupHeaderBand GroupHeader1;
		public XRLabel Pieczatka;
		private XRLabel xrLabel1;
		private XRLabel xrLabel4;
		private XRLabel xrLabel3;
		private XRTable xrTable1;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell2;
		public XRTableCell DataWystawienia;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		public XRTableCell Numer;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell3;
		public XRTableCell MasaSprzetu;
		private XRTableRow xrTableRow8;
		private XRTableCell xrTableCell6;
		public XRTableCell MasaOdpadow;
		public XRLabel Komentarz;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCell8;
		public XRTableCell DataDemontazu;
		private XRTableRow xrTableRow4;
		private XRTableCell xrTableCell4;
		public XRTableCell WartoscSprzetu;
		private GroupHeaderBand GroupHeader3;
		private XRTable xrTable3;
		private XRTableRow xrTableRow11;
		private XRTableCell xrTableCell9;
		public XRTableCell GrupaSprzetu;
		private XRTableRow xrTableRow12;
		private XRTableCell xrTableCell11;
		public XRTableCell RodzajSprzetu;
		private XRTableRow xrTableRow13;
		private XRTableCell xrTableCell12;
		public XRTableCell NazwaSprzetu;
		/// <summary>
		/// Exposed as a whole table, unlike xrTable1, xrTable3 and xrTable4, which stay private and
		/// expose only selected cells.
		/// </summary>
		public XRTable TabelaPozycje;
		private XRTableRow xrTableRow15;
		private XRTableCell xrTableCell17;
		private XRTableCell xrTableCell18;
		private XRTableCell xrTableCell19;
		private XRTable xrTable4;
		private XRTableRow xrTableRow14;
		private XRLabel xrLabel2;
		private XRTableCell xrTableCell23;
		private XRTableCell xrTableCell24;
		private XRTableCell xrTableCell25;
		private XRTableRow xrTableRow16;
		private XRTableCell xrTableCell26;
		public XRTableCell WartoscOdpadow;
		private XRTableRow xrTableRow17;
		private XRTableCell xrTableCell27;
		private TopMarginBand topMarginBand1;
		private BottomMarginBand bottomMarginBand1;
		public XRTableCell KodOdpadu;
		private XRTableRow xrTableRow18;
		private XRTableCell xrTableCell28;
		public XRTableCell MetodaDemontazu;
		private XRTableCell xrTableCell30;
		public XRTableCell Kolumna_Jednostka;
		public XRTableCell Kolumna_KodOdpadu;
		public XRTableCell Kolumna_RodzajOdpadu;
		public XRTableCell Kolumna_IloscTowaru;
		public XRTableCell Kolumna_NazwaTowaru;
		public XRTableCell Kolumna_Cena;
		public XRTableCell Kolumna_Wartosc;
		private XRTableRow xrTableRow19;
		private XRTableCell xrTableCell13;
		public XRTableCell MagazynZrodlowy;
		private XRTableRow xrTableRow20;
		private XRTableCell xrTableCell16;
		public XRTableCell MagazynDocelowy;
		private XRTableRow xrTableRow6;
		private XRTableCell xrTableCell5;
		public XRTableCell TypPowiazanego;
		private XRTableRow xrTableRow7;
		private XRTableCell xrTableCell14;
		public XRTableCell NumerPowiazanego;

		/// <summary>
		/// Setup runs here, so it finishes before any caller can reach the public fields.
		/// </summary>
		public WydrukPDSMag()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Standard dispose pattern: managed components are released only when disposing is true,
		/// meaning an explicit Dispose call rather than finalization.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs whether or not disposing is true, so the base report always releases its own
			// resources.
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		}
	}
}
