/*
 * Lays out a purchase report by contractor as a DevExpress XtraReport assembled in
 * InitializeComponent. Below the page header and a group header with warehouse and period, four
 * DetailReportBand sections follow: a summary section, one for Fizyczne, one for Firmy and a cash
 * section. Each section pairs a group header carrying one caption label with a public detail band.
 * The sections themselves are private, so calling code reaches their data only through the four
 * detail bands.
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
    /// Wydruk raportu zakupów wg kontrahentów
    /// </summary>
    public partial class WydrukRaportZakupowKontrahenci : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PieczatkaFirmy;
        public DevExpress.XtraReports.UI.XRLabel TypRaportu;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel NazwaMagazynu;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel OkresRaportowania;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// The sections map to their headers as follows: SumarycznyRaportZakupow with GroupHeader2
        /// and xrLabel2, RaportZakupow_Fizyczne with GroupHeader3 and xrLabel5, RaportZakupow_Firmy
        /// with GroupHeader4 and xrLabel6, and RaportKasowy with GroupHeader5 and xrLabel7.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SumarycznyRaportZakupow;
        private DevExpress.XtraReports.UI.DetailReportBand RaportZakupow_Fizyczne;
        private DevExpress.XtraReports.UI.DetailReportBand RaportZakupow_Firmy;
        private DevExpress.XtraReports.UI.DetailReportBand RaportKasowy;
        /// <summary>
        /// There is one public detail band per section above. These bands are the only section
        /// members a caller outside the class can use.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailBand DaneRaportuSumarycznego;
        public DevExpress.XtraReports.UI.DetailBand DaneRaportuKasowego;
        public DevExpress.XtraReports.UI.DetailBand DaneRaportuZakupow_Fizyczne;
        public DevExpress.XtraReports.UI.DetailBand DaneRaportuZakupow_Firmy;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;

        public WydrukRaportZakupowKontrahenci()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates all controls, then fills each group header with its label and each section with
        /// its header and detail band. Finally it adds the page bands, Detail and the four sections
        /// to the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PieczatkaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            this.TypRaportu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.NazwaMagazynu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.OkresRaportowania = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.SumarycznyRaportZakupow = new DevExpress.XtraReports.UI.DetailReportBand();
            this.RaportZakupow_Fizyczne = new DevExpress.XtraReports.UI.DetailReportBand();
            this.RaportZakupow_Firmy = new DevExpress.XtraReports.UI.DetailReportBand();
            this.RaportKasowy = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DaneRaportuSumarycznego = new DevExpress.XtraReports.UI.DetailBand();
            this.DaneRaportuKasowego = new DevExpress.XtraReports.UI.DetailBand();
            this.DaneRaportuZakupow_Fizyczne = new DevExpress.XtraReports.UI.DetailBand();
            this.DaneRaportuZakupow_Firmy = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.PieczatkaFirmy, this.xrLabel30, this.TypRaportu });
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.NazwaMagazynu, this.xrLabel3, this.OkresRaportowania });
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLine1, this.xrLabel4, this.xrPageInfo1 });
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel2 });
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel5 });
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel6 });
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel7 });
            this.SumarycznyRaportZakupow.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.GroupHeader2, this.DaneRaportuSumarycznego });
            this.RaportZakupow_Fizyczne.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.GroupHeader3, this.DaneRaportuZakupow_Fizyczne });
            this.RaportZakupow_Firmy.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.GroupHeader4, this.DaneRaportuZakupow_Firmy });
            this.RaportKasowy.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.GroupHeader5, this.DaneRaportuKasowego });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.PageHeader, this.GroupHeader1, this.Detail, this.SumarycznyRaportZakupow, this.RaportZakupow_Fizyczne, this.RaportZakupow_Firmy, this.RaportKasowy, this.PageFooter });
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when disposing and non-null, then always calls the base
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
