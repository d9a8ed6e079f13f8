// Stand-in for the DevExpress type DevExpress.Utils.WaitDialogForm: a wait window shown while it lives; disposing it closes it.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class WaitDialogForm : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitDialogForm() : this("Loading...", "Please wait") { }
        public WaitDialogForm(string caption) : this(caption, "Please wait") { }
        public WaitDialogForm(string caption, string title)
        {
            SetCaption(title);
            SetDescription(caption);
            StartPosition = FormStartPosition.CenterScreen;
            Show();
            Application.DoEvents();
        }
        public new string Caption { get => Text; set { Text = value; SetDescription(value); } }
    }
}
