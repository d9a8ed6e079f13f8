// Stand-in for the DevExpress type DevExpress.XtraBars.Bar: a menu bar, toolbar or status bar of a bar manager.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        public Bar() { }
        public Bar(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
    }
}
