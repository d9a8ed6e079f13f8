// Stand-in for the DevExpress type DevExpress.XtraBars.BarItem: a command of a bar manager.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public event ItemClickEventHandler ItemClick;
        public virtual void PerformClick()
        {
            var e = new ItemClickEventArgs(this, null);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
    }
}
