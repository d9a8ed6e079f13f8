// Stand-in for the DevExpress type DevExpress.XtraBars.Alerter.AlertClickEventArgs: the arguments of a click on a notice window.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info) { Info = info; }
        public AlertInfo Info { get; }
    }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
}
