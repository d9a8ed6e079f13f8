// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.CustomControl.ControlStateInfo: a custom control as the designer sends it: its serialized state, the page settings and the band that owns it.
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Design.VSCore.CustomControl
{
    public class ControlStateInfo
    {
        public ReportUnit ReportUnit { get; set; }
        public byte[] PageSettings { get; set; }
        public BandKind? Owner { get; set; }
        public byte[] ControlState { get; set; }
    }
}
