/*
 * Builds a DevExpress report of waste issue (RW) operations. It has a page header with the company
 * stamp and a fixed title, a detail band repeated for each data record, and a page footer with the
 * current page number and the total page count. The bracketed names in the detail label are data
 * fields that XtraReports fills in for each record, so the data source must expose those exact
 * column names.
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
    public class WydrukOperacjeRWOdpady : DevExpress.XtraReports.UI.XtraReport
    {
        #region porzadek ORWO przy zapisie

        private System.ComponentModel.IContainer components;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    public DevExpress.XtraReports.UI.XRLabel TytulWydruku;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    /// <summary>
    /// PieczatkaFirmy gets no text in this class. It is public so the caller can supply it.
    /// </summary>
    public DevExpress.XtraReports.UI.XRLabel PieczatkaFirmy;
    public DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.XRLabel xrLabel30;
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

    #endregion

    public WydrukOperacjeRWOdpady()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}
    
		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.TytulWydruku = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PieczatkaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            // One line per issue operation: goods, waste code, issued quantity, receipt and issue price and value.
            this.TytulWydruku.Text = "Operacje wydania odpadów (RW)";
            this.xrLabel30.Text = "[NazwaTowaru]  [KodOdpadu]  ilość wydana: [IloscWydana]  cena przyjęcia: [CenaPrzyjecia]  wartość przyjęcia: [WartoscPrzyjecia]  cena wydania: [CenaWydania]  wartość wydania: [WartoscWydania]";
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.PieczatkaFirmy, this.TytulWydruku });
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel30 });
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageInfo1 });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1, this.PageHeader, this.Detail, this.PageFooter, this.bottomMarginBand1 });
		}
		#endregion
	}

}
