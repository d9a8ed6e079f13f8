// Stand-in for the DevExpress type DevExpress.XtraEditors.ComboBoxEdit: a text editor whose drop-down lists Properties.Items; the picked item becomes the EditValue.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public int SelectedIndex
        {
            get => Properties.IndexOfValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.ItemValue(Properties.Items[value]) : null;
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : (Properties.Items.Count == 0 ? EditValue : null); }
            set { int i = Properties.Items.IndexOf(value); EditValue = i >= 0 ? Properties.ItemValue(value) : value; }
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedValueChanged(this, EventArgs.Empty);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!IsPopupOpen && !e.Alt && !Properties.ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && Properties.Items.Count > 0)
            {
                int i = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                if (i >= 0 && i < Properties.Items.Count) SelectedIndex = i;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
        // The pop-up: a list of the items; a click or Enter picks one.
        protected override Control CreatePopupControl()
        {
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None };
            foreach (var item in Properties.Items) list.Items.Add(Properties.ItemText(item));
            list.Height = Math.Max(1, Math.Min(Properties.Items.Count, Math.Max(Properties.DropDownRows, 1))) * list.ItemHeight + 4;
            list.SelectedIndex = SelectedIndex;
            void pick() { if (list.SelectedIndex >= 0) ClosePopup(Properties.ItemValue(Properties.Items[list.SelectedIndex]), true); }
            list.MouseClick += (s, e) => pick();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return list;
        }
    }
}
