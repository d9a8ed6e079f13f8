// Stand-in for the DevExpress type DevExpress.XtraBars.BarAndDockingController: look settings shared by bars and dock panels, held as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public object PaintStyleName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
