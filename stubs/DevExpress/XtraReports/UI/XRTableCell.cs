// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRTableCell: a cell of a report table; a label with a width weight.

namespace DevExpress.XtraReports.UI
{
    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        public XRTableRow Row { get { return Parent as XRTableRow; } }
    }
}
