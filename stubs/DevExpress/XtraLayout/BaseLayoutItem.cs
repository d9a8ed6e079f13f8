// Stand-in for the DevExpress type DevExpress.XtraLayout.BaseLayoutItem: an item of a layout control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }
}
