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
    /// Wydruk PWO dla odpadów
    /// </summary>
    public partial class WydrukPWOOdpady : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds non-visual components and stays null when none are registered, which is why
        /// Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Public fields can be set from outside the class, so renaming one or making it private
        /// breaks any such code. Private fields are reachable only inside this class.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel PieczatkaFirmy;
        public DevExpress.XtraReports.UI.XRLabel TytulDokumentu;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        public DevExpress.XtraReports.UI.XRLabel Numer;
        public DevExpress.XtraReports.UI.XRLabel NumerKEO;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel NazwaMagazynu;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        public DevExpress.XtraReports.UI.XRLabel TypStrony;
        public DevExpress.XtraReports.UI.XRLabel DataWystawienia;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        public DevExpress.XtraReports.UI.XRTableCell PowodPowstania;
        public DevExpress.XtraReports.UI.XRTableCell NazwaTowaru;
        public DevExpress.XtraReports.UI.XRTableCell KodOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell RodzajOdpadu;
        public DevExpress.XtraReports.UI.XRTableCell CenaNetto;
        public DevExpress.XtraReports.UI.XRTableCell MasaOdpadow;
        public DevExpress.XtraReports.UI.XRTableCell WartoscOdpadow;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRTableCell NazwaMiejscaWytworzenia;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        public DevExpress.XtraReports.UI.XRTableCell AdresMiejscaWytworzenia;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        public DevExpress.XtraReports.UI.XRTableCell Komentarz;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        public DevExpress.XtraReports.UI.XRTableCell ZrodloPowstania;

        /// <summary>
        /// No field above has an initializer, so every control is null until InitializeComponent
        /// runs. Nothing may touch a control before this call.
        /// </summary>
        public WydrukPWOOdpady()
        {
            InitializeComponent();
        }

        /// <summary>
        /// disposing is true for an explicit Dispose call and false when called from the finalizer.
        /// Managed components are released only in the first case, because during finalization they
        /// may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This call stays outside the if so the base report releases its resources on every
            // path. Moving it inside would skip it whenever components is null or the call comes
            // from the finalizer.
            base.Dispose(disposing);
        }
    }
}
