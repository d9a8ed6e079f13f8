// Stand-in for the DevExpress type DevExpress.XtraPrinting.CheckBoxBrick: a brick showing a check box state.

namespace DevExpress.XtraPrinting
{
    public class CheckBoxBrick : VisualBrick
    {
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public bool Checked { get { return CheckState == System.Windows.Forms.CheckState.Checked; } set { CheckState = value ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; } }
    }
}
