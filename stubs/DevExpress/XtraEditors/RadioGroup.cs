// Stand-in for the DevExpress type DevExpress.XtraEditors.RadioGroup: a group of Windows Forms radio buttons, one per item; the picked item's value is the EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill };
        bool showing;
        public event EventHandler SelectedIndexChanged;
        public RadioGroup() { Controls.Add(panel); Height = 60; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }
        protected override void OnEditValueChanged()
        {
            Show();
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
        }
        void Show()
        {
            showing = true;
            try { int sel = SelectedIndex; for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel; }
            finally { showing = false; }
        }
        protected internal override void OnPropertiesChanged()
        {
            panel.SuspendLayout();
            panel.Controls.Clear();
            int n = Properties.Items.Count;
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            panel.ColumnCount = cols;
            panel.RowCount = Math.Max(1, (n + cols - 1) / cols);
            for (int i = 0; i < n; i++)
            {
                var item = Properties.Items[i];
                // A read-only group disables its buttons here, so they are drawn grayed out; a
                // read-only DevExpress editor keeps its normal look and only blocks changes.
                var rb = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled && !Properties.ReadOnly, Tag = item };
                rb.CheckedChanged += (s, e) => { if (!showing && ((RadioButton)s).Checked) EditValue = ((RadioGroupItem)((Control)s).Tag).Value; };
                panel.Controls.Add(rb, i % cols, i / cols);
            }
            panel.ResumeLayout();
            Show();
        }
    }
}
