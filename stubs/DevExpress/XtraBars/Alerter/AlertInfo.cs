// Stand-in for the DevExpress type DevExpress.XtraBars.Alerter.AlertInfo: the caption and text of a notice window.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public string Caption { get; set; }
        public string Text { get; set; }
    }
}
