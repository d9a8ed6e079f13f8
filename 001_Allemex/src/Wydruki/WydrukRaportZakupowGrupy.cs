/*
 * Lays out a purchase report by product group as a DevExpress XtraReport assembled in
 * InitializeComponent. The page header holds the stamp and TypRaportu, a group header holds
 * warehouse, period and the Dokumenty label pair, and the footer holds a label and page info. Two
 * public DetailReportBand sections, RaportTowarow and RaportKasowy, each wrap one public detail
 * band and no header. These give calling code the bands where section data goes.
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
    /// Wydruk raportu zakupów wg grup towarowych
    /// </summary>
    public partial class WydrukRaportZakupowGrupy : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel TypRaportu;
        public DevExpress.XtraReports.UI.XRLabel PieczatkaFirmy;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel NazwaMagazynu;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel OkresRaportowania;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Both sections and their detail bands are public, so a caller can reach either the
        /// section or its band directly.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailReportBand RaportTowarow;
        public DevExpress.XtraReports.UI.DetailReportBand RaportKasowy;
        public DevExpress.XtraReports.UI.DetailBand DaneRaportuTowarow;
        public DevExpress.XtraReports.UI.DetailBand DaneRaportuKasowego;
        public DevExpress.XtraReports.UI.XRLabel Dokumenty;
        public DevExpress.XtraReports.UI.XRLabel DokumentyEtykieta;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        public WydrukRaportZakupowGrupy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates each control, then nests each detail band in its section. The sections are added
        /// after Detail in the report's Bands.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.TypRaportu = new DevExpress.XtraReports.UI.XRLabel();
            this.PieczatkaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.NazwaMagazynu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.OkresRaportowania = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.RaportTowarow = new DevExpress.XtraReports.UI.DetailReportBand();
            this.RaportKasowy = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DaneRaportuTowarow = new DevExpress.XtraReports.UI.DetailBand();
            this.DaneRaportuKasowego = new DevExpress.XtraReports.UI.DetailBand();
            this.Dokumenty = new DevExpress.XtraReports.UI.XRLabel();
            this.DokumentyEtykieta = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.PieczatkaFirmy, this.xrLabel30, this.TypRaportu });
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.NazwaMagazynu, this.xrLabel3, this.OkresRaportowania, this.DokumentyEtykieta, this.Dokumenty });
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel4, this.xrPageInfo1 });
            this.RaportTowarow.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.DaneRaportuTowarow });
            this.RaportKasowy.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.DaneRaportuKasowego });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1, this.PageHeader, this.GroupHeader1, this.Detail, this.RaportTowarow, this.RaportKasowy, this.PageFooter, this.bottomMarginBand1 });
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when disposing and non-null, and always calls the base
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
