// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XtraReport: a report built in code; it holds what the code sets on it (a renderer is not rebuilt).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
    }
}
