/*
 * Defines a DevExpress XtraReport for a list, with a header table, a public body table, a total
 * label, a date label and page info. A caller fills TabelaPozycje, DataRaportu and IloscRazem and
 * then renders the report.
 */
using System.ComponentModel;

using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
    public class Wydruk_RaportDzienny : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Detail is public, so callers can reach the band that prints once per data record.
        /// </summary>
        public DetailBand Detail;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// The header table is private, so callers cannot change it through the report instance.
        /// </summary>
        private XRTable TabelaPozycje_Naglowek;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell4;
        public XRTable TabelaPozycje;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTable xrTable1;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        /// <summary>
        /// XRPageInfo prints page or system information that the engine supplies at render time.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        public XRLabel DataRaportu;
        public XRLabel IloscRazem;
        private XRLine xrLine1;

        public Wydruk_RaportDzienny()
{
    InitializeComponent();
}

protected override void Dispose(bool disposing)
{
}

private void InitializeComponent()
{
}
    }
}
