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
        /// This DetailReportBand is private, while SekcjaRaportuSprzetu is public. From outside,
        /// only the equipment section can be reached as a whole; the waste section is reachable
        /// only through its RaportOdpadow detail band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        public DevExpress.XtraReports.UI.DetailBand RaportOdpadow;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        /// <summary>
        /// xrLabel2 and xrLabel3 are public despite their generated-style names, so renaming them
        /// breaks any outside code that uses them.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.DetailBand RaportSprzetu;
        public DevExpress.XtraReports.UI.DetailReportBand SekcjaRaportuSprzetu;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        /// <summary>
        /// All fields start null, so no band or label may be used before InitializeComponent.
        /// </summary>
        public WydrukRaportMagOdpadySprzet()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Kept outside the if so the base report is disposed even when components is null.
            base.Dispose(disposing);
        }
    }
}
