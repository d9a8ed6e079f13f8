// Stand-in for the DevExpress type DevExpress.XtraBars.BarToggleSwitchItem: an on/off switch of a bar, shown as a checked command.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarToggleSwitchItem : BarCheckItem { }
}
