// Stand-in for the DevExpress type DevExpress.XtraEditors.ColumnFilterPopupMode: the kinds of column filter pop-up.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum ColumnFilterPopupMode { Default, Classic, Excel }
}
