// Stand-in for the DevExpress type DevExpress.XtraLayout.LayoutControl: a panel that places its items' controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel { }
}
