// Stand-in for the DevExpress type DevExpress.XtraLayout.LayoutControlItem: a layout item holding one control with its label.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }
}
