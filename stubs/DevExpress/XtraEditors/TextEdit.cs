// Stand-in for the DevExpress type DevExpress.XtraEditors.TextEdit: a text editor: a Windows Forms text box whose text is the EditValue.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };
        public TextEdit()
        {
            Controls.Add(Box);
            Height = Box.PreferredHeight;
            Box.TextChanged += (s, e) => { if (!Equals(Convert.ToString(EditValue ?? ""), Box.Text)) EditValue = Box.Text; };
        }
        protected override void OnEditValueChanged()
        {
            string t = EditValue == null ? "" : Convert.ToString(EditValue);
            if (Box.Text != t) Box.Text = t;
            base.OnEditValueChanged();
        }
        public override string Text { get => Box.Text; set => EditValue = value; }
    }
}
