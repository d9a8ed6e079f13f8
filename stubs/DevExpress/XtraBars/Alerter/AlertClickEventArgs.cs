// Stand-in for the DevExpress type DevExpress.XtraBars.Alerter.AlertClickEventArgs: the arguments of a click on a notice window.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(object info) { Info = info; }
        public object Info { get; }
    }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
}
