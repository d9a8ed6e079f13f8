// Stand-in for the DevExpress type DevExpress.XtraNavBar.NavBarGroupControlContainer: a panel that a navigation bar group shows in place of links.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroupControlContainer : Panel { }
}
