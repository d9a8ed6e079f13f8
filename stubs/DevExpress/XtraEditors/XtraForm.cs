// Stand-in for the DevExpress type DevExpress.XtraEditors.XtraForm: a Windows Forms form; its look settings are held as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        /// <summary>The form's image (the icon options' Image).</summary>
        public Image Image { get => IconOptions.Image; set => IconOptions.Image = value; }
        public FormBorderEffect FormBorderEffect { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public Color BorderColor { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        // A window closed while it loads is gone before it is placed: its move is not reported
        // (Mono's MDI manager would look for the closed child and fail).
        protected override void OnLocationChanged(EventArgs e) { if (!IsDisposed && !Disposing) base.OnLocationChanged(e); }
    }
    // Stand-in: the icon settings of a form.
    public class FormIconOptions
    {
        public bool ShowIcon { get; set; } = true;
        public Image Image { get; set; }
        public Icon Icon { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
}
