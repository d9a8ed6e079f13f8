#region

using System.ComponentModel;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

#endregion

namespace Allemex.Wydruki
{
    /// <summary>
    ///     Klasa WydrukPPO
    ///     Szablon wydruku dokumentu przetworzenia odpadów.
    /// </summary>
    /// <seealso cref="DevExpress.XtraReports.UI.XtraReport" />
    public partial class WydrukPPO : XtraReport
    {
        /// <summary>
        ///     Konstruktor klasy WydrukPPO
        /// </summary>
        public WydrukPPO()
        {
            // Builds every band, table and cell declared below; any field read before this call is
            // still null.
            InitializeComponent();
        }

        /// <summary>
        ///     Używane wszelkie zasoby.
        /// </summary>
        /// <param name="disposing">
        ///     prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz, jeżeli nie.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Managed designer components are released only on an explicit Dispose; on the
            // finalizer path (disposing false) they are left alone, because they may already have
            // been finalized.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The base call must run on both paths so the XtraReport releases its own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private GroupHeaderBand GroupHeader1;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// Public so the calling code can fill the stamp text after construction; the other public
        /// fields below are exposed for the same reason, while private ones are fixed layout.
        /// </summary>
        public XRLabel Pieczatka;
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
        public XRTableCell MasaOdpadow;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell4;
        public XRTableCell WartoscOdpadow;
        private XRTable xrTable3;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell12;
        public XRTableCell NazwaTowaru;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell9;
        public XRTableCell KodOdpadu;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell11;
        public XRTableCell RodzajOdpadu;
        private XRLabel xrLabel4;
        public XRLabel Komentarz;
        private XRLabel xrLabel2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell21;
        private XRLabel xrLabel12;
        /// <summary>
        /// Public table for the item list, so the caller can add or change rows at run time rather
        /// than rely on binding alone.
        /// </summary>
        public XRTable ListaPozycji;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell26;
        /// <summary>
        /// Totals shown next to the item list, apart from the header mass and value cells.
        /// </summary>
        public XRTableCell MasaOdpadowPW;
        public XRTableCell WartoscOdpadowPW;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell10;
        public XRTableCell MagazynZrodlowy;
        public XRTableCell MagazynDocelowy;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell8;
        public XRTableCell DataPrzetworzenia;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell14;
        public XRTableCell Jednostka;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell29;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell32;
        public XRTableCell KartaEwidencji;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell33;
        public XRTableCell SposobPrzetwarzania;
        /// <summary>
        /// The report's data source; detail rows come from whatever the caller puts into this
        /// BindingSource.
        /// </summary>
        private BindingSource Dokument;
        /// <summary>
        /// Nested detail report that repeats its band once per record of its data member, separate
        /// from the main Detail band.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;

        #endregion
    }
}
