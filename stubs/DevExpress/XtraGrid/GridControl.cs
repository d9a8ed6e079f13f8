// Stand-in for the DevExpress type DevExpress.XtraGrid.GridControl: a control showing rows of its data source through its views.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control
    {
        public object DataSource { get; set; }
        public System.Collections.Generic.List<DevExpress.XtraGrid.Views.Base.BaseView> Views { get; } = new System.Collections.Generic.List<DevExpress.XtraGrid.Views.Base.BaseView>();
    }
}
