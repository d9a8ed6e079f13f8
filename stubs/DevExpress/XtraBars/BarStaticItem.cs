// Stand-in for the DevExpress type DevExpress.XtraBars.BarStaticItem: a text shown in a bar, such as a status-bar field.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        internal protected override ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            ToolStripItem v = inStatus ? new ToolStripStatusLabel() : inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripLabel();
            v.Click += (s, e) => RaiseClick(link);
            return v;
        }
    }
}
