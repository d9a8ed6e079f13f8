// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRCheckBox: a check box control; printed as its state and text.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRCheckBox : XRControl
    {
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public bool CausesValidation { get; set; } = true;
        public bool Checked { get { return CheckState == System.Windows.Forms.CheckState.Checked; } set { CheckState = value ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; } }
        internal override void WriteContent(Page page, DataContext data) { page.Texts.Add((Checked ? "[x] " : "[ ] ") + Text); }
    }
}
