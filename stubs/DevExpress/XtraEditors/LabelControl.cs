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
        /// <summary>
        /// Only held in this stub: painting applies Appearance alone, whereas DevExpress uses these
        /// in the hovered, pressed and disabled states.
        /// </summary>
        public DevExpress.Utils.AppearanceObject AppearanceHovered { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearancePressed { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        // Vertical keeps the width and wraps the text, growing the height to fit it.
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; FitHeight(); } }
        void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            int h = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (Height != h) Height = h;
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        /// <summary>
        /// Held only; the text is drawn as plain text, whereas DevExpress renders its HTML tags
        /// when this is true.
        /// </summary>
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
