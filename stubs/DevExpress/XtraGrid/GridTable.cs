// Part of the stand-in for DevExpress.XtraGrid.GridControl (no DevExpress type of its own): the Windows Forms table that draws the main view's rows in its visible columns and passes the user's actions back to the view.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    internal class GridTable : DataGridView
    {
        private readonly GridControl grid;
        private List<GridColumn> columns = new List<GridColumn>();
        private bool syncing;
        private bool pushing;

        public GridTable(GridControl grid)
        {
            this.grid = grid;
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = false;
            AutoGenerateColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        private ColumnView View => grid.MainView as ColumnView;
        private bool IsShown(ColumnView v) => v != null && ReferenceEquals(v, grid.MainView);

        /// <summary>Lays out the view's visible columns and its rows.</summary>
        public void ShowView(ColumnView view)
        {
            if (!IsShown(view) || grid.Updating || IsDisposed || grid.IsDisposed) return;
            // A value being pushed (an edit ending) changed the rows: they are laid out again once the table has ended that edit, or it goes on with a cell of a row it no longer holds.
            if (pushing) { BeginInvoke(new Action(() => ShowView(view))); return; }
            syncing = true;
            try
            {
                var gv = view as GridView;
                columns = view.VisibleColumns;
                Rows.Clear();
                Columns.Clear();
                bool editable = gv == null || (gv.OptionsBehavior.Editable && !gv.OptionsBehavior.ReadOnly);
                foreach (var c in columns)
                {
                    Type t = Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType;
                    DataGridViewColumn col = t == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    col.HeaderText = c.Caption;
                    col.Name = c.Name ?? c.FieldName;
                    col.Width = Math.Max(20, c.Width);
                    col.FillWeight = Math.Max(1, c.Width);
                    col.ReadOnly = !editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                    col.SortMode = DataGridViewColumnSortMode.Programmatic;
                    if (c.SortOrder != DevExpress.Data.ColumnSortOrder.None) col.HeaderCell.SortGlyphDirection = c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    Columns.Add(col);
                }
                if (gv != null)
                {
                    AutoSizeColumnsMode = gv.OptionsView.ColumnAutoWidth && columns.Count > 0 ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    RowHeadersVisible = gv.OptionsView.ShowIndicator;
                    ColumnHeadersVisible = gv.OptionsView.ShowColumnHeaders;
                    MultiSelect = gv.OptionsSelection.MultiSelect;
                    AllowUserToOrderColumns = gv.OptionsCustomization.AllowColumnMoving;
                    DefaultCellStyle.WrapMode = gv.OptionsView.RowAutoHeight ? DataGridViewTriState.True : DataGridViewTriState.False;
                    AutoSizeRowsMode = gv.OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.DisplayedCells : DataGridViewAutoSizeRowsMode.None;
                }
                RowCount = columns.Count == 0 ? 0 : view.RowCount + (gv != null && gv.ShowsNewItemRow ? 1 : 0);
                if (gv != null && gv.OptionsFind.AlwaysVisible && !grid.FindBox.Visible) grid.FindBox.Visible = true;
                grid.UpdateFooter(view);
                grid.LayoutFilterRow(view, columns);
                PlaceFocus(view.FocusedRowHandle);
                if (MultiSelect) ShowSelection(view, view.GetSelectedRows());
            }
            finally { syncing = false; }
            Invalidate();
        }

        private void PlaceFocus(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < RowCount && ColumnCount > 0)
            {
                // The view's focused column, where it is shown (the rows laid out again put the table's current cell on the first column).
                int col = columns.IndexOf(View?.FocusedColumn);
                if (col < 0) col = CurrentCell != null && CurrentCell.ColumnIndex < ColumnCount ? CurrentCell.ColumnIndex : 0;
                try { CurrentCell = this[col, rowHandle]; } catch (InvalidOperationException) { }
            }
        }

        public void ShowRow(ColumnView view, int rowHandle)
        {
            if (IsShown(view) && rowHandle >= 0 && rowHandle < RowCount) InvalidateRow(rowHandle);
        }

        public void FocusRow(ColumnView view, int rowHandle)
        {
            if (!IsShown(view)) return;
            syncing = true;
            try { PlaceFocus(rowHandle); } finally { syncing = false; }
        }

        public void ShowEditor(ColumnView view)
        {
            // The current cell is the view's focused row and column already: the view's focus setters place it.
            if (!IsShown(view) || view.FocusedRowHandle < 0) return;
            Focus();
            if (CurrentCell != null && !CurrentCell.ReadOnly) BeginEdit(true);
        }

        public void ShowSelection(ColumnView view, IEnumerable<int> handles)
        {
            if (!IsShown(view)) return;
            syncing = true;
            try
            {
                var set = new HashSet<int>(handles);
                foreach (DataGridViewRow r in Rows) r.Selected = set.Contains(r.Index);
            }
            finally { syncing = false; }
        }

        // When the table is created or shown it puts its current cell on the first row: the view's focused row is put back.
        protected override void OnHandleCreated(EventArgs e) { syncing = true; try { base.OnHandleCreated(e); } finally { syncing = false; } RestoreFocus(); }
        protected override void OnVisibleChanged(EventArgs e) { syncing = true; try { base.OnVisibleChanged(e); } finally { syncing = false; } RestoreFocus(); }
        protected override void OnBindingContextChanged(EventArgs e) { syncing = true; try { base.OnBindingContextChanged(e); } finally { syncing = false; } RestoreFocus(); }
        private void RestoreFocus() { if (View != null) FocusRow(View, View.FocusedRowHandle); }

        // The auto filter boxes follow the columns.
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (!syncing && e.Column.Index < columns.Count && AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) columns[e.Column.Index].WidthSilent = e.Column.Width;
            FollowColumns();
        }
        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            if (syncing) return;
            for (int i = 0; i < columns.Count && i < ColumnCount; i++) columns[i].VisibleIndexSilent = Columns[i].DisplayIndex;
            FollowColumns();
        }
        protected override void OnScroll(ScrollEventArgs e) { base.OnScroll(e); FollowColumns(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FollowColumns(); }
        private void FollowColumns() { if (!syncing && View != null && grid.FilterRow.Visible) grid.LayoutFilterRow(View, columns); }

        public void BestFit() { if (ColumnCount > 0) AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }

        public GridHitInfo HitInfo(ColumnView view, Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt };
            var h = HitTest(pt.X - Left, pt.Y - Top);
            GridColumn col = h.ColumnIndex >= 0 && h.ColumnIndex < columns.Count ? columns[h.ColumnIndex] : null;
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell: info.HitTest = GridHitTest.RowCell; info.RowHandle = h.RowIndex; info.Column = col; break;
                case DataGridViewHitTestType.RowHeader: info.HitTest = GridHitTest.RowIndicator; info.RowHandle = h.RowIndex; break;
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; info.Column = col; break;
                case DataGridViewHitTestType.TopLeftHeader: info.HitTest = GridHitTest.ColumnPanel; break;
                default: info.HitTest = GridHitTest.EmptyRow; break;
            }
            return info;
        }

        /// <summary>The table's row after the view's rows, where the view shows a new item row.</summary>
        private bool IsNewItemRow(int index) => View is GridView gv && gv.ShowsNewItemRow && index >= gv.RowCount;

        private GridColumn ColumnAt(int index) => index >= 0 && index < columns.Count ? columns[index] : null;

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            var v = View; var c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null) return;
            if (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) { e.Value = v.GetRowCellValue(e.RowIndex, c) as bool? ?? false; return; }
            e.Value = v.GetRowCellDisplayText(e.RowIndex, c);
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValuePushed(e);
            // A rebuild (the view refreshed from its own CellValueChanged) ends the edit again: that value is in already.
            if (syncing) return;
            var v = View; var c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null) return;
            object value = e.Value;
            Type t = Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType;
            if (value is string s && t != typeof(string) && t != typeof(object))
            {
                if (s.Length == 0) value = null;
                else try { value = t.IsEnum ? Enum.Parse(t, s) : Convert.ChangeType(s, t); } catch (Exception) { return; }
            }
            pushing = true;
            // A value typed in the new item row adds the row it goes to.
            try { v.CellEditedByUser(IsNewItemRow(e.RowIndex) ? v.AddNewRowFromTable() : e.RowIndex, c, value); } finally { pushing = false; }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (View != null && !View.RaiseShowingEditor()) e.Cancel = true;
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (syncing || View == null || CurrentCell == null || !IsHandleCreated || !Visible) return;
            var v = View;
            v.FocusColumnFromTable(ColumnAt(CurrentCell.ColumnIndex));
            v.FocusRowFromTable(IsNewItemRow(CurrentCell.RowIndex) ? GridControl.NewItemRowHandle : CurrentCell.RowIndex);
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (syncing || View == null || !MultiSelect) return;
            View.SetSelectionFromTable(SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i));
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (!(View is GridView gv) || e.RowIndex < 0 || IsNewItemRow(e.RowIndex)) return;
            var c = ColumnAt(e.ColumnIndex);
            // The view's and the column's appearances, then what the code's handlers set.
            Apply(e.CellStyle, gv.Appearance.Row);
            if (gv.OptionsView.EnableAppearanceOddRow && e.RowIndex % 2 == 1) Apply(e.CellStyle, gv.Appearance.OddRow);
            if (gv.OptionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 0) Apply(e.CellStyle, gv.Appearance.EvenRow);
            if (c != null) Apply(e.CellStyle, c.AppearanceCell);
            var focused = gv.Appearance.FocusedRow;
            if (!focused.BackColor.IsEmpty) e.CellStyle.SelectionBackColor = focused.BackColor;
            if (!focused.ForeColor.IsEmpty) e.CellStyle.SelectionForeColor = focused.ForeColor;
            var app = gv.StyleRow(e.RowIndex, Rows.SharedRow(e.RowIndex).State);
            app = gv.StyleCell(e.RowIndex, c, app);
            var drawn = gv.DrawCell(e.RowIndex, c, e.Value as string, app);
            if (drawn != null && e.Value is string && drawn.DisplayText != (string)e.Value) { e.Value = drawn.DisplayText; e.FormattingApplied = true; }
            if (!app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
            if (!app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            if (app.FontIfSet != null) e.CellStyle.Font = app.FontIfSet;
            else if (app.FontStyleDelta != FontStyle.Regular) e.CellStyle.Font = StyledFont(app.FontStyleDelta);
        }

        private readonly Dictionary<FontStyle, Font> styledFonts = new Dictionary<FontStyle, Font>();
        private Font StyledFont(FontStyle style)
        {
            if (!styledFonts.TryGetValue(style, out var f)) styledFonts[style] = f = new Font(Font, style);
            return f;
        }

        private void Apply(DataGridViewCellStyle style, DevExpress.Utils.AppearanceObject app)
        {
            if (!app.BackColor.IsEmpty) style.BackColor = app.BackColor;
            if (!app.ForeColor.IsEmpty) style.ForeColor = app.ForeColor;
            if (app.FontIfSet != null) style.Font = app.FontIfSet;
            else if (app.FontStyleDelta != FontStyle.Regular) style.Font = StyledFont(app.FontStyleDelta);
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            var v = View; var c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null || e.Button != MouseButtons.Left || !c.OptionsColumn.AllowSort) return;
            if (v is GridView gv && !gv.OptionsCustomization.AllowSort) return;
            var order = c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
            v.BeginDataUpdate();
            // Each left click on a header sorts by that column alone, first ascending and then
            // flipping, and clears every other column's sort. DevExpress keeps the other columns'
            // sorts when Shift is held; this stub does not.
            foreach (var other in v.Columns) if (other != c) other.SortOrder = DevExpress.Data.ColumnSortOrder.None;
            c.SortOrder = order;
            v.EndDataUpdate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var h = HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Right && h.Type == DataGridViewHitTestType.Cell && View != null && h.RowIndex >= 0)
            {
                if (!MultiSelect || !Rows[h.RowIndex].Selected) PlaceFocusFromUser(h.RowIndex, h.ColumnIndex);
            }
            // A click on a row's indicator focuses that row (the table only selects it).
            if (e.Button == MouseButtons.Left && h.Type == DataGridViewHitTestType.RowHeader && View != null && h.RowIndex >= 0) PlaceFocusFromUser(h.RowIndex, CurrentCell?.ColumnIndex ?? 0);
            base.OnMouseDown(e);
            View?.RaiseMouseDown(e);
            if (e.Button == MouseButtons.Right && View is GridView gv)
            {
                var info = HitInfo(gv, new Point(e.X + Left, e.Y + Top));
                var type = info.InColumn ? GridMenuType.Column : info.InRow ? GridMenuType.Row : GridMenuType.User;
                gv.RaisePopupMenuShowing(type, info.HitPoint, info);
            }
        }

        private void PlaceFocusFromUser(int row, int col)
        {
            try { CurrentCell = this[Math.Max(0, col), row]; } catch (InvalidOperationException) { }
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); View?.RaiseMouseUp(e); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); View?.RaiseMouseMove(e); }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.RowIndex < 0) return;
            if (MultiSelect && View != null && e.Button == MouseButtons.Left)
            {
                // A click selects the clicked row alone; with Ctrl or Shift the rows the table selected.
                var rows = (ModifierKeys & (Keys.Control | Keys.Shift)) == 0 ? new[] { e.RowIndex } : SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
                ShowSelection(View, rows);
                View.SetSelectionFromTable(rows);
            }
            var m = new DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            (View as GridView)?.RaiseRowClick(e.RowIndex, m, ColumnAt(e.ColumnIndex));
            View?.RaiseClick(m);
            grid.RaiseClickFromTable(m);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var h = HitTest(e.X, e.Y);
            if (h.Type == DataGridViewHitTestType.ColumnHeader) return;
            var m = new DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, e.X + Left, e.Y + Top, e.Delta);
            View?.RaiseDoubleClick(m);
            grid.RaiseDoubleClickFromTable(m);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F && View is GridView fv && fv.OptionsFind.AllowFindPanel) { fv.ShowFindPanel(); e.Handled = true; return; }
            View?.RaiseKeyDown(e);
            if (!e.Handled) grid.RaiseKeyDownFromTable(e);
            if (!e.Handled) base.OnKeyDown(e);
        }
        /// <summary>Enter does not move to the next row (as in the grid): it goes to the KeyDown handlers.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode)
            {
                OnKeyDown(new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !IsCurrentCellInEditMode) return true;
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnKeyUp(KeyEventArgs e) { View?.RaiseKeyUp(e); if (!e.Handled) grid.RaiseKeyUpFromTable(e); if (!e.Handled) base.OnKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { View?.RaiseKeyPress(e); if (!e.Handled) grid.RaiseKeyPressFromTable(e); if (!e.Handled) base.OnKeyPress(e); }

        /// <summary>
        /// Conversion and formatting errors are dropped here without a dialog, where a plain
        /// DataGridView with no DataError handler would show one.
        /// </summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
    }
}
