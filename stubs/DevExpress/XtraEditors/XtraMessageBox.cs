// Stand-in for the DevExpress type DevExpress.XtraEditors.XtraMessageBox: a message box that returns the user's answer (the Windows Forms message box).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        /// <summary>
        /// AllowHtmlText is held but never read in this stub, so HTML tags show as plain text,
        /// unlike DevExpress, which formats them when it is on.
        /// </summary>
        public static bool AllowHtmlText { get; set; }
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        // A box described by its arguments: the first button is the answer when the box closes by itself.
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            // DefaultButtonIndex and AutoCloseOptions are not read in this stub, so the box never
            // closes by itself, unlike DevExpress, which closes it after AutoCloseOptions.Delay.
            var b = args.Buttons ?? new[] { DialogResult.OK };
            var buttons = Array.IndexOf(b, DialogResult.Yes) >= 0 ? (Array.IndexOf(b, DialogResult.Cancel) >= 0 ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo)
                : Array.IndexOf(b, DialogResult.Cancel) >= 0 ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            var icon = args.Icon == SystemIcons.Error ? MessageBoxIcon.Error : args.Icon == SystemIcons.Warning ? MessageBoxIcon.Warning : args.Icon == SystemIcons.Question ? MessageBoxIcon.Question : args.Icon == SystemIcons.Information ? MessageBoxIcon.Information : MessageBoxIcon.None;
            return args.Owner == null ? MessageBox.Show(args.Text, args.Caption, buttons, icon) : MessageBox.Show(args.Owner, args.Text, args.Caption, buttons, icon);
        }
    }
    // Stand-in for DevExpress.XtraEditors.XtraMessageBoxArgs: what a message box shows.
    public class XtraMessageBoxArgs
    {
        public IWin32Window Owner { get; set; }
        public string Text { get; set; } = "";
        public string Caption { get; set; } = "";
        public DialogResult[] Buttons { get; set; }
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public AutoCloseOptions AutoCloseOptions { get; } = new AutoCloseOptions();
    }
    // Stand-in: closing a message box by itself after a delay (held only).
    public class AutoCloseOptions
    {
        public int Delay { get; set; }
        public bool ShowTimerOnDefaultButton { get; set; }
    }
}
