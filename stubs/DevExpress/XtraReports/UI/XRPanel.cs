// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRPanel: a container of report controls.

namespace DevExpress.XtraReports.UI
{
    public class XRPanel : XRControl
    {
        public bool CanHaveChildren { get { return true; } }
    }
}
