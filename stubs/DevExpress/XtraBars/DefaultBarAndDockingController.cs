// Stand-in for the DevExpress type DevExpress.XtraBars.DefaultBarAndDockingController: default settings of bars and dock panels, held as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController() { }
        public DefaultBarAndDockingController(IContainer container) { container?.Add(this); }
        public BarAndDockingController Controller { get; set; } = new BarAndDockingController();
    }
}
