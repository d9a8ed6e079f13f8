// Stand-in for the DevExpress type DevExpress.XtraBars.Alerter.AlertInfo: the caption, text, image and tag of a notice window.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }
        public AlertInfo(string caption, string text, string hotTrackedText) : this(caption, text) { HotTrackedText = hotTrackedText; }
        public AlertInfo(string caption, string text, string hotTrackedText, Image image) : this(caption, text, image) { HotTrackedText = hotTrackedText; }
        public AlertInfo(string caption, string text, string hotTrackedText, Image image, object tag) : this(caption, text, hotTrackedText, image) { Tag = tag; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public string HotTrackedText { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }
}
