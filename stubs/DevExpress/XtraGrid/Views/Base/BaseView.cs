// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Base.BaseView: the base of a grid's views.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component
    {
        public string Name { get; set; }
    }
}
