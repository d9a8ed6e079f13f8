// Stand-in for the DevExpress type DevExpress.Utils.ToolTipController: shows hints through a Windows Forms tool tip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get; set; } = 5000;
        public ToolTipType ToolTipType { get; set; }
        public ToolTipControllerShowEventArgs CreateShowArgs() => new ToolTipControllerShowEventArgs();
        /// <summary>
        /// ShowHint in this stub ignores AllowHtmlText, Appearance, ToolTipType and the icon and
        /// beak settings, and shows the text of a SuperTip as plain text. DevExpress's
        /// ToolTipController applies them when it draws the hint.
        /// </summary>
        public void ShowHint(ToolTipControllerShowEventArgs args)
        {
            string text = args.SuperTip != null ? args.SuperTip.ToString() : args.ToolTip;
            var target = args.SelectedControl ?? Form.ActiveForm;
            if (target == null || string.IsNullOrEmpty(text)) return;
            tip.ToolTipTitle = args.Title ?? "";
            tip.Show(text, target, target.PointToClient(args.ToolTipPosition.IsEmpty ? Cursor.Position : args.ToolTipPosition), AutoPopDelay);
        }
        public void SetToolTip(Control control, string text) => tip.SetToolTip(control, text);
    }
    // Stand-in: what a hint to be shown holds.
    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public Control SelectedControl { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ShowBeakFormOnTop ShowBeakForm { get; set; }
        public Point ToolTipPosition { get; set; }
        // Any object that sets how long the hint stays; the stand-in keeps it only.
        public object TimeProvider { get; set; }
    }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ShowBeakFormOnTop { Default, Above, Below }
}
