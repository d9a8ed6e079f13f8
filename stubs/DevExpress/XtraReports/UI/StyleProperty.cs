// Stand-in for the DevExpress type DevExpress.XtraReports.UI.StyleProperty: the properties of a style.
using System;

namespace DevExpress.XtraReports.UI
{
    [Flags]
    public enum StyleProperty
    {
        None = 0, BackColor = 1, BorderColor = 2, Borders = 4, BorderWidth = 8, Font = 16, ForeColor = 32, Padding = 64, TextAlignment = 128, BorderDashStyle = 256
    }
}
