// Stand-in for the DevExpress type DevExpress.XtraEditors.SearchLookUpEdit: a look-up editor whose pop-up has a search box over the rows.
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
        // The pop-up: a search box above the list; typing keeps the rows whose text contains it.
        protected override Control CreatePopupControl()
        {
            // In DevExpress, the pop-up is a grid view with a find panel. This stub uses a ListBox
            // of row texts under a TextBox instead, and keeps only the rows whose text contains
            // the typed string.
            var rows = Properties.GetRows();
            var shown = new ArrayList(rows);
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None, Width = Width };
            foreach (var row in rows) list.Items.Add(RowText(row));
            list.Height = Math.Max(7, Math.Min(rows.Count, 15)) * list.ItemHeight + 4;
            list.SelectedIndex = Properties.GetIndexByKeyValue(EditValue);
            var panel = new Panel { Width = list.Width, Height = list.Height + 24 };
            var search = new TextBox { Dock = DockStyle.Top };
            list.Dock = DockStyle.Fill;
            panel.Controls.Add(list);
            panel.Controls.Add(search);
            search.TextChanged += (s, e) =>
            {
                list.Items.Clear(); shown.Clear();
                foreach (var row in rows) { string t = RowText(row); if (t.IndexOf(search.Text, StringComparison.CurrentCultureIgnoreCase) >= 0) { shown.Add(row); list.Items.Add(t); } }
            };
            void pick() { if (list.SelectedIndex >= 0) ClosePopup(Properties.GetKeyValue(shown[list.SelectedIndex]), true); }
            list.MouseClick += (s, e) => pick();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            search.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down && list.Items.Count > 0) { list.Focus(); list.SelectedIndex = 0; } else if (e.KeyCode == Keys.Enter && list.Items.Count > 0) { list.SelectedIndex = Math.Max(0, list.SelectedIndex); pick(); } };
            panel.VisibleChanged += (s, e) => search.Focus();
            return panel;
        }
    }
}
