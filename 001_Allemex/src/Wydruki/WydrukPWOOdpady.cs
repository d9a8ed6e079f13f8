/*
 * Defines a printable waste report (PWO) as a DevExpress XtraReport whose whole layout is built in
 * InitializeComponent. The page header holds labels for the company stamp, title, number,
 * NumerKEO, warehouse, issue date and page type. A group header holds an eleven-row, two-column
 * table in which each row pairs a caption cell with a value cell. Value controls are public fields
 * so code holding the report instance can set them, while captions and layout bands stay private.
 * The constructor must run InitializeComponent first, because every field is null until it does.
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
    /// Wydruk PWO dla odpadów
    /// </summary>
    public partial class WydrukPWOOdpady : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Public labels in the page header carry values. The private xrLabel fields placed beside
        /// them in the same band act as their captions.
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
        /// <summary>
        /// Each public cell is the second cell of one table row, beside a private caption cell.
        /// Rows 1 to 11 hold, in order: PowodPowstania, NazwaTowaru, KodOdpadu, RodzajOdpadu,
        /// CenaNetto, MasaOdpadow, WartoscOdpadow, NazwaMiejscaWytworzenia,
        /// AdresMiejscaWytworzenia, Komentarz and ZrodloPowstania.
        /// </summary>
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

        public WydrukPWOOdpady()
        {
            // Builds every band and control; any field read before this call is still null.
            InitializeComponent();
        }

        /// <summary>
        /// Creates every control first so the AddRange arrays hold real instances, then attaches
        /// them: labels to the page header, page info to the footer, the table to GroupHeader2,
        /// cells to rows, and bands to the report. Detail is added with no controls of its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PieczatkaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            this.TytulDokumentu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.Numer = new DevExpress.XtraReports.UI.XRLabel();
            this.NumerKEO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.NazwaMagazynu = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.TypStrony = new DevExpress.XtraReports.UI.XRLabel();
            this.DataWystawienia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PowodPowstania = new DevExpress.XtraReports.UI.XRTableCell();
            this.NazwaTowaru = new DevExpress.XtraReports.UI.XRTableCell();
            this.KodOdpadu = new DevExpress.XtraReports.UI.XRTableCell();
            this.RodzajOdpadu = new DevExpress.XtraReports.UI.XRTableCell();
            this.CenaNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.MasaOdpadow = new DevExpress.XtraReports.UI.XRTableCell();
            this.WartoscOdpadow = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.NazwaMiejscaWytworzenia = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.AdresMiejscaWytworzenia = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Komentarz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ZrodloPowstania = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.PieczatkaFirmy, this.TytulDokumentu, this.xrLabel26, this.Numer, this.xrLabel3, this.NumerKEO, this.xrLabel16, this.NazwaMagazynu, this.xrLabel5, this.DataWystawienia, this.TypStrony });
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageInfo1 });
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable1 });
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1, this.xrTableRow2, this.xrTableRow3, this.xrTableRow4, this.xrTableRow5, this.xrTableRow6, this.xrTableRow7, this.xrTableRow8, this.xrTableRow9, this.xrTableRow10, this.xrTableRow11 });
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.PowodPowstania });
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell3, this.NazwaTowaru });
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell5, this.KodOdpadu });
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell7, this.RodzajOdpadu });
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell9, this.CenaNetto });
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell11, this.MasaOdpadow });
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell13, this.WartoscOdpadow });
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell2, this.NazwaMiejscaWytworzenia });
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell4, this.AdresMiejscaWytworzenia });
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell6, this.Komentarz });
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell8, this.ZrodloPowstania });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1, this.PageHeader, this.GroupHeader2, this.Detail, this.PageFooter, this.bottomMarginBand1 });
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit dispose when one exists, then always
            // calls the base so the report's own cleanup still runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
