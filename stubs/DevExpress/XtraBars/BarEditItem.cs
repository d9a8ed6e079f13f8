// Stand-in for the DevExpress type DevExpress.XtraBars.BarEditItem: an editor placed in a bar.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        public object EditValue { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
    }
}
