/*
 * Lays out a cash report as a DevExpress XtraReport whose bands are built in InitializeComponent.
 * The page header shows the company stamp, report number and reporting period, and a group header
 * shows NazwaKasy. The detail band shows the opening and closing balances. The page footer carries
 * a line, page info and the Sporzadzil and Sprawdzil labels. Public labels are the values outside
 * code can set, and the private labels beside them are their captions.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using Allemex.Kasa;
using System.Data.SqlClient;

namespace Allemex.Wydruki
{
    /// <summary>
    /// Wydruk raportu kasowego
    /// </summary>
    public partial class WydrukRaportKasowy : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        public DevExpress.XtraReports.UI.XRLabel OkresRaportowania;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel PieczatkaFirmy;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        public DevExpress.XtraReports.UI.XRLabel NazwaKasy;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Detail is public here, unlike the other bands, so code outside the class can reach the
        /// band that holds SaldoPoczatkowe and SaldoKoncowe.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailBand Detail;
        public DevExpress.XtraReports.UI.XRLabel SaldoPoczatkowe;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel SaldoKoncowe;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRLabel NumerRaportu;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        public DevExpress.XtraReports.UI.XRLabel Sprawdzil;
        public DevExpress.XtraReports.UI.XRLabel Sporzadzil;

        public WydrukRaportKasowy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Instantiates every control before the AddRange calls so the arrays hold instances, then
        /// nests controls in their bands and the bands in the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.OkresRaportowania = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.PieczatkaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.NazwaKasy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.SaldoPoczatkowe = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.SaldoKoncowe = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.NumerRaportu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.Sprawdzil = new DevExpress.XtraReports.UI.XRLabel();
            this.Sporzadzil = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.PieczatkaFirmy, this.xrLabel30, this.NumerRaportu, this.xrLabel5, this.OkresRaportowania, this.xrLabel4 });
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLine2, this.xrPageInfo1, this.xrLabel7, this.xrLabel6, this.Sprawdzil, this.Sporzadzil });
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.NazwaKasy });
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel2, this.SaldoPoczatkowe, this.xrLabel3, this.SaldoKoncowe });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1, this.PageHeader, this.GroupHeader1, this.Detail, this.PageFooter, this.bottomMarginBand1 });
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when disposing and non-null, and always calls the base
            // dispose afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
