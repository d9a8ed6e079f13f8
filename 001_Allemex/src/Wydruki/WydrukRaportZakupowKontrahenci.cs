using System.Xml.Serialization;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using Allemex.Magazyn;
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
        /// There are four DetailReportBands, each with its own detail band and a group header
        /// carrying a label. The section bands are private, so outside code reaches each section
        /// only through its public detail band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SumarycznyRaportZakupow;
        private DevExpress.XtraReports.UI.DetailReportBand RaportZakupow_Fizyczne;
        private DevExpress.XtraReports.UI.DetailReportBand RaportZakupow_Firmy;
        private DevExpress.XtraReports.UI.DetailReportBand RaportKasowy;
        public DevExpress.XtraReports.UI.DetailBand DaneRaportuSumarycznego;
        public DevExpress.XtraReports.UI.DetailBand DaneRaportuKasowego;
        public DevExpress.XtraReports.UI.DetailBand DaneRaportuZakupow_Fizyczne;
        public DevExpress.XtraReports.UI.DetailBand DaneRaportuZakupow_Firmy;
        /// <summary>
        /// These group headers and their labels are private, so they can be changed only inside
        /// this class.
        /// </summary>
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
            // Every field starts null, so no band or label may be used before InitializeComponent.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Kept outside the if so the base report is disposed even when components is null or
            // disposing is false.
            base.Dispose(disposing);
        }
    }
}
