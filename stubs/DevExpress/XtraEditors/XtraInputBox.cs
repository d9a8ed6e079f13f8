// Stand-in for the DevExpress type DevExpress.XtraEditors.XtraInputBox (with XtraInputBoxArgs): a small dialog asking the user for a value in an editor; returns the value, or null when cancelled.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse) => Show(new XtraInputBoxArgs { Prompt = prompt, Caption = title, DefaultResponse = defaultResponse }) as string;
        public static object Show(XtraInputBoxArgs args)
        {
            var editor = args.Editor ?? new TextEdit();
            if (args.Editor == null || args.DefaultResponse != null) editor.EditValue = args.DefaultResponse;
            using (var form = new XtraForm { Text = args.Caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, 110), MinimizeBox = false, MaximizeBox = false })
            {
                var prompt = new Label { Text = args.Prompt ?? "", Location = new Point(10, 10), AutoSize = true };
                editor.SetBounds(10, 34, 340, 22);
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(190, 74) };
                var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(275, 74) };
                form.Controls.AddRange(new Control[] { prompt, editor, ok, cancel });
                form.AcceptButton = ok; form.CancelButton = cancel;
                var result = args.Owner == null ? form.ShowDialog() : form.ShowDialog(args.Owner);
                form.Controls.Remove(editor);
                return result == DialogResult.OK ? editor.EditValue ?? "" : null;
            }
        }
    }
    public class XtraInputBoxArgs
    {
        public IWin32Window Owner { get; set; }
        public string Caption { get; set; }
        public string Prompt { get; set; }
        public object DefaultResponse { get; set; }
        public BaseEdit Editor { get; set; }
        /// <summary>
        /// DefaultButtonIndex is held but never read in this stub, so OK is always the default
        /// button; DevExpress uses it to choose which button is the default.
        /// </summary>
        public int DefaultButtonIndex { get; set; }
    }
}
