// Stand-in for the DevExpress type DevExpress.XtraEditors.LookUpEditBase: the base of look-up editors: the text shows the display member of the row whose value member is the EditValue; the pop-up lists the rows.
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        public LookUpEditBase() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        // The row of the data source the EditValue points at (a DataRow for table sources).
        public object GetSelectedDataRow()
        {
            var row = Properties.GetRowByKeyValue(EditValue);
            return row is DataRowView v ? v.Row : row;
        }
        public int ItemIndex { get => Properties.GetIndexByKeyValue(EditValue); set { var rows = Properties.GetRows(); EditValue = value >= 0 && value < rows.Count ? Properties.GetKeyValue(rows[value]) : null; } }
        // Typing a text that matches a row's display text picks that row.
        protected override void OnTextTyped(string text)
        {
            if (string.IsNullOrEmpty(text)) { EditValue = null; return; }
            foreach (var row in Properties.GetRows())
                if (string.Equals(Convert.ToString(Properties.GetDisplayValue(row)), text, StringComparison.CurrentCultureIgnoreCase)) { EditValue = Properties.GetKeyValue(row); return; }
        }
        // The text of a row in the pop-up list.
        protected virtual string RowText(object row) => Convert.ToString(Properties.GetDisplayValue(row));
        protected override Control CreatePopupControl()
        {
            var rows = Properties.GetRows();
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None };
            foreach (var row in rows) list.Items.Add(RowText(row));
            list.Height = Math.Max(1, Math.Min(rows.Count, Math.Max(Properties.DropDownRows, 7))) * list.ItemHeight + 4;
            list.SelectedIndex = Properties.GetIndexByKeyValue(EditValue);
            void pick() { if (list.SelectedIndex >= 0) ClosePopup(Properties.GetKeyValue(rows[list.SelectedIndex]), true); }
            list.MouseClick += (s, e) => pick();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return list;
        }
    }
}
