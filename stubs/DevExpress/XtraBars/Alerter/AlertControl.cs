// Stand-in for the DevExpress type DevExpress.XtraBars.Alerter.AlertControl: a small notice window.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public event AlertClickEventHandler AlertClick;
        protected void OnAlertClick(AlertClickEventArgs e) => AlertClick?.Invoke(this, e);
    }
}
