/*
 * Declares a DevExpress XtraReport whose fields name its bands (detail, page header, page footer,
 * a group footer and the two margin bands) and a table built from rows, cells, panels, labels and
 * a line. The fields declared public are the handles other classes use to put values on the print.
 * They include the labels ending in Przekazujacego, Transportujacego and Przejmujacego, the title
 * cell and the three Pozycja_ cells. The private fields carry fixed layout and are hidden from
 * callers. The constructor runs InitializeComponent, which here creates and wires nothing, so
 * every field holds null and the report has no bands until something assigns them.
 */
#region included namespaces
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
#endregion

namespace Allemex.Wydruki
{
    public class WydrukKPO2 : DevExpress.XtraReports.UI.XtraReport
    {
        #region porzadek KPO przy zapis

        /// <summary>
        /// Not assigned anywhere in this class, and Dispose does not reach it, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    /// <summary>
    /// The row fields wiersz_1 to wiersz_7 and xrTableRow1 to xrTableRow3, and the cells after
    /// them, are only declared. No code in this class adds them to this table or to a band, so
    /// their order here decides nothing about print order.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTable tabela;
    private DevExpress.XtraReports.UI.XRTableRow wiersz_1;
    /// <summary>
    /// Public so code outside the class can set the title text. The numbered xrLabel, xrTableCell
    /// and xrPanel fields around such public fields are private.
    /// </summary>
    public DevExpress.XtraReports.UI.XRTableCell TytulDokumentu;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
    public DevExpress.XtraReports.UI.XRLabel NumerKarty;
    private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
    public DevExpress.XtraReports.UI.XRLabel RokKalendarzowy;
    private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    private DevExpress.XtraReports.UI.XRTableRow wiersz_2;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
    public DevExpress.XtraReports.UI.XRLabel NazwaPrzekazujacego;
    private DevExpress.XtraReports.UI.XRLabel xrLabel3;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
    private DevExpress.XtraReports.UI.XRLabel xrLabel6;
    public DevExpress.XtraReports.UI.XRLabel NazwaTransportujacego;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
    public DevExpress.XtraReports.UI.XRLabel NazwaPrzejmujacego;
    private DevExpress.XtraReports.UI.XRLabel xrLabel7;
    private DevExpress.XtraReports.UI.XRTableRow wiersz_3;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
    /// <summary>
    /// Panels like this one are declared between a cell and its labels, but nothing here nests the
    /// labels inside them.
    /// </summary>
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
    private DevExpress.XtraReports.UI.XRTableRow wiersz_4;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
    private DevExpress.XtraReports.UI.XRPanel xrPanel8;
    public DevExpress.XtraReports.UI.XRLabel TelefonPrzekazujacego;
    private DevExpress.XtraReports.UI.XRLabel xrLabel10;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
    public DevExpress.XtraReports.UI.XRLabel TelefonTransportujacego;
    private DevExpress.XtraReports.UI.XRLabel xrLabel11;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
    private DevExpress.XtraReports.UI.XRPanel xrPanel10;
    public DevExpress.XtraReports.UI.XRLabel TelefonPrzejmujacego;
    private DevExpress.XtraReports.UI.XRLabel xrLabel13;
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
    private DevExpress.XtraReports.UI.XRTableRow wiersz_7;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
    public DevExpress.XtraReports.UI.XRLabel KodOdpadu;
    private DevExpress.XtraReports.UI.XRLabel xrLabel21;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
    public DevExpress.XtraReports.UI.XRLabel RodzajOdpadu;
    private DevExpress.XtraReports.UI.XRLabel xrLabel22;
    /// <summary>
    /// Date and signature labels follow. DataPrzekazania, DataTransportu and DataPrzyjecia are all
    /// public.
    /// </summary>
    public DevExpress.XtraReports.UI.XRLabel DataPrzekazania;
    private DevExpress.XtraReports.UI.XRLabel xrLabel40;
    public DevExpress.XtraReports.UI.XRLabel PodpisPrzekazujacego;
    private DevExpress.XtraReports.UI.XRLabel xrLabel8;
    public DevExpress.XtraReports.UI.XRLabel DataTransportu;
    /// <summary>
    /// Private, unlike PodpisPrzekazujacego and PodpisPrzejmujacego, so other classes cannot reach
    /// this label the way they reach the other two Podpis labels.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel PodpisTransportujacego;
    private DevExpress.XtraReports.UI.XRLabel xrLabel38;
    public DevExpress.XtraReports.UI.XRLabel DataPrzyjecia;
    public DevExpress.XtraReports.UI.XRLabel PodpisPrzejmujacego;
    private DevExpress.XtraReports.UI.XRLabel xrLabel39;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
    private DevExpress.XtraReports.UI.XRLabel xrLabel12;
    private DevExpress.XtraReports.UI.XRLabel xrLabel14;
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
    private DevExpress.XtraReports.UI.XRLine xrLine1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel17;
    /// <summary>
    /// Together with TytulDokumentu these are the only public table cells, so they are the only
    /// cells other classes can address directly.
    /// </summary>
    public DevExpress.XtraReports.UI.XRTableCell Pozycja_Data;
    public DevExpress.XtraReports.UI.XRTableCell Pozycja_Masa;
    public DevExpress.XtraReports.UI.XRTableCell Pozycja_NumerRejestracyjny;
    /// <summary>
    /// Declared but, like the other bands, never added to the report's Bands collection in this
    /// class.
    /// </summary>
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

    #endregion

    /// <summary>
    /// Builds the report object. Its design comes only from InitializeComponent, so the state after
    /// construction is whatever that method leaves, which here is no bands and null fields.
    /// </summary>
    public WydrukKPO2()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Forwards straight to XtraReport's Dispose. Nothing declared in this class is
			// released or cleared here, so the components field plays no part in cleanup.
			base.Dispose(disposing);
		}
    
		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
		}
		#endregion
	}
}
