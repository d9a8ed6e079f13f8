// Stand-in for the DevExpress type DevExpress.XtraEditors.LabelControl: a Windows Forms label; its look settings are held as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl() { AutoSize = true; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceHovered { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearancePressed { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public bool AllowHtmlString { get; set; }
        string toolTip;
        DevExpress.Utils.SuperToolTip superTip;
        public DevExpress.Utils.SuperToolTip SuperTip { get => superTip; set { superTip = value; DevExpress.Utils.SuperToolTip.Attach(this, toolTip, superTip); } }
        public string ToolTip { get => toolTip; set { toolTip = value; DevExpress.Utils.SuperToolTip.Attach(this, toolTip, superTip); } }
        public object StyleController { get; set; }
        protected override void OnPaint(PaintEventArgs e) { Appearance.ApplyTo(this); base.OnPaint(e); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Appearance.ApplyTo(this); }
    }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
}
