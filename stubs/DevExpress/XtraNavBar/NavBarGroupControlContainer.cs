// Stand-in for the DevExpress type DevExpress.XtraNavBar.NavBarGroupControlContainer: a panel that a navigation bar group shows in place of links.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { BackColor = SystemColors.Window; }
    }
}
