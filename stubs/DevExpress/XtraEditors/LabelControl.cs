// Stand-in for the DevExpress type DevExpress.XtraEditors.LabelControl: a Windows Forms label.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }
}
