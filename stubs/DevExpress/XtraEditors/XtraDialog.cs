// Stand-in for the DevExpress type DevExpress.XtraEditors.XtraDialog: a modal dialog hosting a control above a row of buttons; returns the button pressed.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraDialog
    {
        public static DialogResult Show(IWin32Window owner, Control content, string caption, MessageBoxButtons buttons)
        {
            // The dialog keeps a fixed 420 by 160 client size in this stub, while DevExpress sizes
            // XtraDialog to fit the content control.
            using (var form = new XtraForm { Text = caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(420, 160), MinimizeBox = false, MaximizeBox = false })
            {
                var pasek = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                var wyniki = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.Cancel, DialogResult.OK }
                    : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.No, DialogResult.Yes }
                    : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes }
                    : new[] { DialogResult.OK };
                foreach (var w in wyniki) pasek.Controls.Add(new Button { Text = w.ToString(), DialogResult = w });
                content.Dock = DockStyle.Fill;
                form.Controls.Add(content);
                form.Controls.Add(pasek);
                var wynik = form.ShowDialog(owner);
                form.Controls.Remove(content);
                return wynik;
            }
        }
    }
}
