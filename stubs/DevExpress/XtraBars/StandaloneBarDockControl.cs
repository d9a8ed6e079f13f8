// Stand-in for the DevExpress type DevExpress.XtraBars.StandaloneBarDockControl: a place on a form, away from its edges, where bars with the Standalone dock style are shown.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class StandaloneBarDockControl : BarDockControl
    {
        public bool IsVertical { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
    }
}
