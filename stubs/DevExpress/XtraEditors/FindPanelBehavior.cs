// Stand-in for the DevExpress type DevExpress.XtraEditors.FindPanelBehavior: how a find panel treats the rows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum FindPanelBehavior { Default, Filter, Search }
}
