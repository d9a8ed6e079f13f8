// Stand-in for the DevExpress type DevExpress.XtraWaitForm.WaitForm: a small borderless window telling the user to wait; caption and description are set by the code.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        readonly Label text = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        string caption = "Please wait", description = "Loading...";
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(260, 80);
            Controls.Add(text);
            ShowText();
        }
        public virtual void SetCaption(string caption) { this.caption = caption; ShowText(); }
        public virtual void SetDescription(string description) { this.description = description; ShowText(); }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
        void ShowText() => text.Text = caption + Environment.NewLine + description;
    }
}
