/*
 * Builds a warehouse report with two sections, one for Odpady and one for Sprzęt, as a DevExpress
 * XtraReport. The page header and first group header carry the stamp, title, warehouse name and
 * period. After the Detail band, which gets no controls, come two DetailReportBand sections, each
 * holding its own group header label and detail band. The detail bands RaportOdpadow and
 * RaportSprzetu and the SekcjaRaportuSprzetu section are public so calling code can reach them,
 * while DetailReport stays private.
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
    /// Wydruk raportu magazynu odpadów / sprzętu.
    /// Zawiera dwie sekcje: Odpady oraz Sprzęt.
    /// </summary>
    public partial class WydrukRaportMagOdpadySprzet : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        public DevExpress.XtraReports.UI.XRLabel PieczatkaFirmy;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel OkresRaportowania;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel NazwaMagazynu;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        public DevExpress.XtraReports.UI.XRLabel NaglowekTytulowyRaportu;
        /// <summary>
        /// This is the Odpady section: GroupHeader2, holding xrLabel2, sits above the RaportOdpadow
        /// detail band inside this section.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        public DevExpress.XtraReports.UI.DetailBand RaportOdpadow;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.DetailBand RaportSprzetu;
        /// <summary>
        /// This is the Sprzęt section: GroupHeader3, holding xrLabel3, sits above the RaportSprzetu
        /// detail band inside this section.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailReportBand SekcjaRaportuSprzetu;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        public WydrukRaportMagOdpadySprzet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each section's header and detail band go into that section's own Bands collection. Only
        /// the two sections join the report's Bands, so the inner bands belong to their sections
        /// rather than to the main report.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PieczatkaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.OkresRaportowania = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.NazwaMagazynu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.NaglowekTytulowyRaportu = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.RaportOdpadow = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.RaportSprzetu = new DevExpress.XtraReports.UI.DetailBand();
            this.SekcjaRaportuSprzetu = new DevExpress.XtraReports.UI.DetailReportBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.PieczatkaFirmy, this.NaglowekTytulowyRaportu, this.xrLabel30, this.xrLine1 });
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.NazwaMagazynu, this.xrLabel4, this.OkresRaportowania });
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLine2, this.xrPageInfo1 });
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel2 });
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel3 });
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.GroupHeader2, this.RaportOdpadow });
            this.SekcjaRaportuSprzetu.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.GroupHeader3, this.RaportSprzetu });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1, this.PageHeader, this.GroupHeader1, this.Detail, this.DetailReport, this.SekcjaRaportuSprzetu, this.PageFooter, this.bottomMarginBand1 });
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when disposing and non-null, then always defers to the
            // base dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
