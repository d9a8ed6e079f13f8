// Stand-in for the DevExpress type DevExpress.XtraEditors.CheckedComboBoxEdit: a drop-down of items to tick; the EditValue is the ticked values joined by the separator.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit() { Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        public void CheckAll() => SetAll(CheckState.Checked);
        void SetAll(CheckState state) { foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = state; SyncValue(); }
        void SyncValue()
        {
            var parts = new List<string>();
            foreach (var v in Properties.Items.GetCheckedValues()) parts.Add(Convert.ToString(v));
            EditValue = string.Join(Properties.SeparatorChar + " ", parts);
        }
        protected override void OnEditValueChanged()
        {
            var set = new HashSet<string>();
            foreach (var p in Convert.ToString(EditValue ?? "").Split(Properties.SeparatorChar)) if (p.Trim().Length > 0) set.Add(p.Trim());
            foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = set.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
            base.OnEditValueChanged();
        }
        // The pop-up: a checked list; each tick updates the EditValue.
        protected override Control CreatePopupControl()
        {
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.None };
            foreach (CheckedListBoxItem i in Properties.Items) list.Items.Add(i.ToString(), i.CheckState);
            list.Height = Math.Max(1, Math.Min(Properties.Items.Count, Math.Max(Properties.DropDownRows, 7))) * list.ItemHeight + 6;
            if (Properties.HasDrawListBoxItem) { list.DrawMode = DrawMode.OwnerDrawFixed; list.DrawItem += (s, e) => { e.DrawBackground(); var a = new ListBoxDrawItemEventArgs(e.Index, e.Index >= 0 ? Properties.Items[e.Index] : null, e.Bounds, new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics)); Properties.RaiseDrawListBoxItem(this, a); if (!a.Handled && e.Index >= 0) TextRenderer.DrawText(e.Graphics, list.Items[e.Index].ToString(), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left); }; }
            // Each tick is copied to its item at once, and BeginInvoke defers SyncValue until the
            // list has applied the tick, so the EditValue changes while the pop-up is still open
            // and Escape keeps the change. DevExpress instead applies the ticks only when the
            // pop-up closes with OK, and drops them on Cancel or Escape.
            list.ItemCheck += (s, e) => { Properties.Items[e.Index].CheckState = e.NewValue; BeginInvoke((Action)SyncValue); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) ClosePopup(); };
            return list;
        }
    }
}
