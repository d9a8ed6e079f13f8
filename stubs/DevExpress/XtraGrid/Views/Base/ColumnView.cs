// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Base.ColumnView: a view with columns over the grid's data source; it reads, filters and sorts the rows, keeps the focused and selected rows, and raises the row events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        private IList list;
        private bool unpopulated;
        private readonly List<object> source = new List<object>();
        private readonly List<int> visible = new List<int>();
        private readonly SortedSet<int> selected = new SortedSet<int>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private CriteriaOperator activeFilterCriteria;
        private readonly Dictionary<Tuple<int, GridColumn>, object> unboundValues = new Dictionary<Tuple<int, GridColumn>, object>();

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ViewFilter ActiveFilter { get; }
        public DevExpress.XtraGrid.Views.Grid.GridOptionsFind OptionsFind { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsFind();
        public ColumnViewOptionsLayout OptionsLayout { get; } = new ColumnViewOptionsLayout();
        public bool ActiveFilterEnabled { get; set; } = true;
        /// <summary>
        /// ActiveEditor is always null in this stub, unlike DevExpress, where it returns the
        /// in-place editor while a cell is being edited.
        /// </summary>
        public object ActiveEditor => null;

        // ---- Data rows -------------------------------------------------------------------------

        /// <summary>Reads the grid's data source again, applies the filter and the sort, and redraws.</summary>
        public override void RefreshData()
        {
            if (DataLocked) return;
            object focusedRow = GetFocusedRow();
            var selectedRows = selected.Where(IsValidRowHandle).Select(h => source[visible[h]]).ToList();
            var newList = GridControl?.GetList();
            bool changed = !ReferenceEquals(newList, list);
            if (changed)
            {
                if (list is IBindingList oldBl) oldBl.ListChanged -= OnListChanged;
                if (newList is IBindingList newBl) newBl.ListChanged += OnListChanged;
            }
            list = newList;
            source.Clear();
            unboundValues.Clear();
            if (list != null) foreach (object o in list) source.Add(o);
            // Columns are made when the view is bound to a data source it has none for, not when the
            // rows are read again (a view whose columns were cleared stays without them).
            if (changed) unpopulated = true;
            if (unpopulated && list != null && GridControl.Initialized)
            {
                unpopulated = false;
                if (Columns.Count == 0 && AutoPopulate) PopulateColumns();
            }
            Rebuild(focusedRow, changed ? null : selectedRows);
            if (changed) RaiseDataSourceChanged();
        }
        internal virtual bool AutoPopulate => true;

        private bool refreshing;
        protected override void Dispose(bool disposing)
        {
            if (disposing && list is IBindingList bl) bl.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
        /// <summary>The data source's rows changed (added, removed, reloaded): the view reads them again; a row's values changed: where the rows are neither sorted nor filtered, that row (and the footer) is drawn again.</summary>
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (refreshing || DataLocked || !ReferenceEquals(sender, list) || GridControl == null || GridControl.IsDisposed) return;
            if (e.ListChangedType == ListChangedType.ItemChanged && SortedColumns().Count == 0 && BuildFilter() == null)
            {
                if (!Locked) { GridControl.Table.ShowRow(this, visible.IndexOf(e.NewIndex)); GridControl.UpdateFooter(this); }
                return;
            }
            refreshing = true;
            try { RefreshData(); } finally { refreshing = false; }
        }

        /// <summary>Filters and sorts the source rows; keeps the focus on the same object where it can, and the selection on the given rows still there.</summary>
        internal void Rebuild(object keepFocusOn = null, List<object> keepSelected = null)
        {
            int oldHandle = focusedRowHandle;
            visible.Clear();
            Func<object, bool> fit = BuildFilter();
            for (int i = 0; i < source.Count; i++)
                if (fit == null || fit(source[i])) visible.Add(i);
            var sortCols = SortedColumns();
            if (sortCols.Count > 0)
            {
                var keyed = visible.ToArray();
                var cmp = Comparer<int>.Create((a, b) => CompareRows(a, b, sortCols));
                var sorted = keyed.OrderBy(i => i, cmp).ToList();
                visible.Clear();
                visible.AddRange(sorted);
            }
            selected.RemoveWhere(h => h >= visible.Count);
            if (keepSelected != null)
            {
                selected.Clear();
                foreach (object row in keepSelected) { int h = FindHandleOf(row); if (h >= 0) selected.Add(h); }
            }
            int newHandle = visible.Count == 0 ? GridControl.InvalidRowHandle : 0;
            if (keepFocusOn != null)
            {
                int h = FindHandleOf(keepFocusOn);
                if (h >= 0) newHandle = h;
            }
            else if (oldHandle >= 0 && oldHandle < visible.Count) newHandle = oldHandle;
            focusedRowHandle = newHandle;
            if (!Locked)
            {
                if (newHandle >= 0 && selected.Count == 0) selected.Add(newHandle);
                GridControl?.Table.ShowView(this);
            }
            if (oldHandle != newHandle) OnFocusedRowChanged(oldHandle, newHandle);
            if (sortCols.Count > 0) EndSorting?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The rows have been sorted again (raised after each ordering by the sorted columns).</summary>
        public event EventHandler EndSorting;

        private int FindHandleOf(object row)
        {
            for (int h = 0; h < visible.Count; h++) if (Equals(source[visible[h]], row)) return h;
            return -1;
        }

        /// <summary>The columns the rows are ordered by: grouping columns first (so groups lie together), then the sorted ones.</summary>
        private List<GridColumn> SortedColumns() =>
            Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != DevExpress.Data.ColumnSortOrder.None).OrderBy(c => c.SortIndex < 0 ? int.MaxValue : c.SortIndex)).ToList();

        private int CompareRows(int a, int b, List<GridColumn> cols)
        {
            foreach (var c in cols)
            {
                object v1 = GetListSourceRowCellValue(a, c), v2 = GetListSourceRowCellValue(b, c);
                int r = 0;
                bool handled = false;
                if (c.SortMode == DevExpress.XtraGrid.ColumnSortMode.Custom && CustomColumnSort != null)
                {
                    var e = new CustomColumnSortEventArgs(c, v1, v2, a, b, c.SortOrder);
                    CustomColumnSort(this, e);
                    if (e.Handled) { r = e.Result; handled = true; }
                }
                if (!handled)
                {
                    r = c.SortMode == DevExpress.XtraGrid.ColumnSortMode.DisplayText ? string.Compare(FormatCell(c, v1), FormatCell(c, v2), StringComparison.CurrentCultureIgnoreCase) : CompareValues(v1, v2);
                    if (c.SortOrder == DevExpress.Data.ColumnSortOrder.Descending) r = -r;
                }
                if (r != 0) return r;
            }
            return a.CompareTo(b);
        }

        internal static int CompareValues(object v1, object v2)
        {
            if (v1 == DBNull.Value) v1 = null;
            if (v2 == DBNull.Value) v2 = null;
            if (v1 == null) return v2 == null ? 0 : -1;
            if (v2 == null) return 1;
            if (v1 is string s1 && v2 is string s2) return string.Compare(s1, s2, StringComparison.CurrentCultureIgnoreCase);
            try { return Comparer.Default.Compare(v1, v2); }
            catch (ArgumentException) { return string.Compare(v1.ToString(), v2.ToString(), StringComparison.CurrentCulture); }
        }

        /// <summary>The filter of the rows: the active filter criteria, the columns' filters and the find text.</summary>
        private Func<object, bool> BuildFilter()
        {
            var tests = new List<Func<object, bool>>();
            if (ActiveFilterEnabled)
            {
                var crit = new List<CriteriaOperator>();
                if (!ReferenceEquals(activeFilterCriteria, null)) crit.Add(activeFilterCriteria);
                if (!ReferenceEquals(ActiveFilter.NonColumnFilterCriteria, null)) crit.Add(ActiveFilter.NonColumnFilterCriteria);
                foreach (var c in Columns) if (c.FilterInfo != null && !ReferenceEquals(c.FilterInfo.FilterCriteria, null)) crit.Add(c.FilterInfo.FilterCriteria);
                foreach (var cr in crit)
                {
                    var f = RowFilter.Build(cr, this);
                    if (f != null) tests.Add(f);
                }
            }
            if (!string.IsNullOrEmpty(FindFilterText))
            {
                string text = FindFilterText;
                var cols = Columns.Where(c => c.Visible).ToList();
                tests.Add(row => cols.Any(c => TextOf(row, c).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0));
            }
            foreach (var pair in autoFilter.Where(p => !string.IsNullOrEmpty(p.Value) && Columns.Contains(p.Key)).ToList())
            {
                GridColumn c = pair.Key; string text = pair.Value;
                var how = c.OptionsFilter.AutoFilterCondition != AutoFilterCondition.Default ? c.OptionsFilter.AutoFilterCondition : c.OptionsColumn.AutoFilterCondition;
                tests.Add(row =>
                {
                    string t = TextOf(row, c);
                    switch (how)
                    {
                        case AutoFilterCondition.Contains: return t.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
                        case AutoFilterCondition.DoesNotContain: return t.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) < 0;
                        case AutoFilterCondition.Equals: return string.Equals(t, text, StringComparison.CurrentCultureIgnoreCase);
                        case AutoFilterCondition.DoesNotEqual: return !string.Equals(t, text, StringComparison.CurrentCultureIgnoreCase);
                        case AutoFilterCondition.EndsWith: return t.EndsWith(text, StringComparison.CurrentCultureIgnoreCase);
                        default: return t.StartsWith(text, StringComparison.CurrentCultureIgnoreCase);
                    }
                });
            }
            if (tests.Count == 0) return null;
            return row => tests.All(t => t(row));
        }

        private string TextOf(object row, GridColumn c) { int index = -1; return FormatCell(c, GetValueOf(row, c, ref index)) ?? ""; }

        private readonly Dictionary<GridColumn, string> autoFilter = new Dictionary<GridColumn, string>();
        /// <summary>The text typed in a column's cell of the auto filter row: rows whose text there begins with it (or as the column's condition says) stay.</summary>
        public void SetAutoFilterValue(GridColumn column, string text)
        {
            if (column == null) return;
            autoFilter[column] = text;
            RaiseColumnFilterChanged();
        }
        public string GetAutoFilterText(GridColumn column) => column != null && autoFilter.TryGetValue(column, out string t) ? t : "";

        public string FindFilterText { get; private set; }
        public void ApplyFindFilter(string text) { FindFilterText = text; Rebuild(GetFocusedRow()); }

        public CriteriaOperator ActiveFilterCriteria
        {
            get => activeFilterCriteria;
            set { activeFilterCriteria = value; Rebuild(GetFocusedRow()); }
        }
        public override string FilterString => ActiveFilterString;
        public string ActiveFilterString
        {
            get => ReferenceEquals(activeFilterCriteria, null) ? "" : activeFilterCriteria.ToString();
            set => ActiveFilterCriteria = string.IsNullOrEmpty(value) ? null : RowFilter.Parse(value);
        }
        public void ClearColumnsFilter()
        {
            foreach (var c in Columns) c.FilterInfoSilent = null;
            ActiveFilter.ClearSilent();
            activeFilterCriteria = null;
            FindFilterText = null;
            autoFilter.Clear();
            Rebuild(GetFocusedRow());
        }
        public void ClearSorting()
        {
            foreach (var c in Columns) { c.SortOrderSilent = DevExpress.Data.ColumnSortOrder.None; c.SortIndexSilent = -1; }
            Rebuild(GetFocusedRow());
        }
        public void BeginSort() { BeginDataUpdate(); }
        public void EndSort() { EndDataUpdate(); }
        /// <summary>A small dialog with the view's filter text, started on the column's field when there is no filter; OK applies the text typed (an empty one clears the filter).</summary>
        public void ShowFilterEditor(GridColumn column)
        {
            // Unlike DevExpress, which opens its Filter Editor dialog with a criteria tree, this
            // stub only asks for the filter as one line of text and parses it when OK is pressed.
            string text = ActiveFilterString;
            if (text == "" && column != null) text = "[" + column.FieldName + "] ";
            var args = new DevExpress.XtraEditors.XtraInputBoxArgs { Owner = GridControl?.FindForm(), Caption = "Filtr", Prompt = "Warunek filtru:", DefaultResponse = text };
            if (DevExpress.XtraEditors.XtraInputBox.Show(args) is string typed) ActiveFilterString = typed;
        }
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which drops down the column's filter popup
        /// under its header.
        /// </summary>
        public void ShowFilterPopup(GridColumn column) { }

        // ---- Row handles and values ---------------------------------------------------------

        public override int RowCount => visible.Count;
        public int DataRowCount => visible.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < visible.Count;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        /// <summary>
        /// Always false in this stub, since its rows are never grouped into group rows; in
        /// DevExpress, group rows have their own (negative) handles, and this returns true for
        /// them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? visible[rowHandle] : -1;
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(focusedRowHandle);
        public int GetRowHandle(int dataSourceIndex) { int h = visible.IndexOf(dataSourceIndex); return h < 0 ? GridControl.InvalidRowHandle : h; }
        public int GetVisibleIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowHandle : -1;
        public int GetVisibleRowHandle(int visibleIndex) => IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;

        public override object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? source[visible[rowHandle]] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(focusedRowHandle);
        public object FocusedRowObject => GetFocusedRow();

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                int old = focusedRowHandle;
                if (value != GridControl.InvalidRowHandle && value != GridControl.NewItemRowHandle && !IsValidRowHandle(value))
                    value = visible.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(value, visible.Count - 1));
                if (old == value) return;
                focusedRowHandle = value;
                // Focus moved by the code (or a single-select table) selects the focused row alone; the table's own selection is taken from it.
                if (!MultiSelectEnabled || !focusFromTable) { selected.Clear(); if (value >= 0) selected.Add(value); }
                GridControl?.Table.FocusRow(this, value);
                if (MultiSelectEnabled && !focusFromTable) GridControl?.Table.ShowSelection(this, selected);
                OnFocusedRowChanged(old, value);
            }
        }
        private bool focusFromTable;
        internal void FocusRowFromTable(int rowHandle)
        {
            focusFromTable = true;
            try { FocusedRowHandle = rowHandle; } finally { focusFromTable = false; }
        }
        internal virtual bool MultiSelectEnabled => false;

        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? VisibleColumns.FirstOrDefault();
            set
            {
                var old = focusedColumn; focusedColumn = value;
                if (old == value) return;
                // Focus moved by the code moves the table's current cell to that column too.
                if (!focusFromTable) GridControl?.Table.FocusRow(this, focusedRowHandle);
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, value));
            }
        }
        internal void FocusColumnFromTable(GridColumn column)
        {
            focusFromTable = true;
            try { FocusedColumn = column; } finally { focusFromTable = false; }
        }
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();

        public object GetRowCellValue(int rowHandle, GridColumn column) => IsValidRowHandle(rowHandle) && column != null ? GetListSourceRowCellValue(visible[rowHandle], column) : null;
        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, ColumnOrField(fieldName));
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            if (listSourceRowIndex < 0 || listSourceRowIndex >= source.Count || column == null) return null;
            return GetValueOf(source[listSourceRowIndex], column, ref listSourceRowIndex);
        }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetListSourceRowCellValue(listSourceRowIndex, ColumnOrField(fieldName));
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return "";
            object v = GetRowCellValue(rowHandle, column);
            string text = FormatCell(column, v);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, v, text, visible[rowHandle], rowHandle);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, ColumnOrField(fieldName));
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(focusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(focusedRowHandle, fieldName);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return;
            int index = visible[rowHandle];
            object row = source[index];
            if (column.IsUnbound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, index, row, value, false));
                unboundValues[Tuple.Create(index, column)] = value;
            }
            else RowValues.Set(row, column.FieldName, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            GridControl?.Table.Invalidate();
            GridControl?.UpdateFooter(this);
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, ColumnOrField(fieldName), value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focusedRowHandle, fieldName, value);
        public void SetFocusedValue(object value) => SetRowCellValue(focusedRowHandle, FocusedColumn, value);
        public object GetFocusedValue() => GetFocusedRowCellValue(FocusedColumn);
        public object EditingValue { get => GetFocusedValue(); set => SetFocusedValue(value); }

        private GridColumn ColumnOrField(string fieldName) =>
            Columns.ColumnByFieldName(fieldName) ?? (string.IsNullOrEmpty(fieldName) ? null : new GridColumn { FieldName = fieldName });

        internal object GetValueOf(object row, GridColumn column, ref int listSourceRowIndex)
        {
            if (column.IsUnbound || !string.IsNullOrEmpty(column.UnboundExpression))
            {
                if (listSourceRowIndex < 0) listSourceRowIndex = source.IndexOf(row);
                unboundValues.TryGetValue(Tuple.Create(listSourceRowIndex, column), out object stored);
                if (CustomUnboundColumnData != null)
                {
                    var e = new CustomColumnDataEventArgs(column, listSourceRowIndex, row, stored, true);
                    CustomUnboundColumnData(this, e);
                    return e.Value;
                }
                if (stored != null || string.IsNullOrEmpty(column.FieldName)) return stored;
            }
            return RowValues.Get(row, column.FieldName);
        }

        internal string FormatCell(GridColumn column, object v)
        {
            // An editor with a text of its own (look-ups, image combos) shows the value as it would.
            var edit = column.ColumnEdit;
            // A date equal to its date editor's NullDate (DateTime.MinValue by default, as in a column without an editor) shows empty; the value stays.
            if (v is DateTime pusta && (edit == null || edit is DevExpress.XtraEditors.Repository.RepositoryItemDateEdit) && pusta == ((edit as DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)?.NullDate as DateTime? ?? DateTime.MinValue)) return "";
            if (edit != null && OwnDisplayText(edit.GetType()))
                return edit.GetDisplayText(string.IsNullOrEmpty(column.DisplayFormat.FormatString) ? edit.DisplayFormat : column.DisplayFormat, v);
            if (v == null || v == DBNull.Value) return "";
            string fmt = column.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(fmt) && v is IFormattable f)
            {
                try { return fmt.Contains("{") ? string.Format(CultureInfo.CurrentCulture, fmt, v) : f.ToString(fmt, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            if (v is bool b) return b ? "Tak" : "Nie";
            if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString(CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        private static readonly Dictionary<Type, bool> ownDisplayText = new Dictionary<Type, bool>();
        private static bool OwnDisplayText(Type t)
        {
            if (!ownDisplayText.TryGetValue(t, out bool own))
            {
                var m = t.GetMethod("GetDisplayText", new[] { typeof(DevExpress.Utils.FormatInfo), typeof(object) });
                ownDisplayText[t] = own = m != null && m.DeclaringType != typeof(DevExpress.XtraEditors.Repository.RepositoryItem);
            }
            return own;
        }

        // ---- Selection ----------------------------------------------------------------------

        public int[] GetSelectedRows()
        {
            if (!MultiSelectEnabled) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return selected.Where(IsValidRowHandle).ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public object GetSelectedRow(int index) { var s = GetSelectedRows(); return index >= 0 && index < s.Length ? GetRow(s[index]) : null; }
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && selected.Add(rowHandle)) OnSelectionChanged(); }
        public void UnselectRow(int rowHandle) { if (selected.Remove(rowHandle)) OnSelectionChanged(); }
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++) if (IsValidRowHandle(h)) selected.Add(h);
            OnSelectionChanged();
        }
        public void SelectAll() { for (int h = 0; h < visible.Count; h++) selected.Add(h); OnSelectionChanged(); }
        public void ClearSelection() { selected.Clear(); OnSelectionChanged(); }
        /// <summary>
        /// Both calls are empty in this stub, so each SelectRow, UnselectRow, SelectRange or
        /// SelectAll raises SelectionChanged at once; DevExpress holds those events back until
        /// EndSelection.
        /// </summary>
        public void BeginSelection() { }
        public void EndSelection() { }
        internal void SetSelectionFromTable(IEnumerable<int> handles)
        {
            selected.Clear();
            foreach (int h in handles) selected.Add(h);
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
        }
        private void OnSelectionChanged()
        {
            GridControl?.Table.ShowSelection(this, selected);
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
        }

        // ---- Moving, locating ---------------------------------------------------------------

        public void MoveFirst() => FocusedRowHandle = visible.Count > 0 ? 0 : GridControl.InvalidRowHandle;
        public void MoveLast() => FocusedRowHandle = visible.Count - 1;
        public void MoveNext() { if (focusedRowHandle + 1 < visible.Count) FocusedRowHandle = focusedRowHandle + 1; }
        public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }
        public void MakeRowVisible(int rowHandle) { GridControl?.Table.FocusRow(this, rowHandle); }
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);
        /// <summary>
        /// A plain stored number in this stub: setting it does not scroll the rows, and reading it
        /// does not follow scrolling, unlike DevExpress, where it is the index of the first row
        /// shown.
        /// </summary>
        public int TopRowIndex { get; set; }
        public int LocateByValue(string fieldName, object value, params object[] unused) => LocateByValue(0, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value);
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < visible.Count; h++)
            {
                object v = GetRowCellValue(h, column);
                if (Equals(v, value) || (v != null && value != null && CompareValues(v, value) == 0)) return h;
            }
            return GridControl.InvalidRowHandle;
        }
        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int h = Math.Max(0, startRowHandle); h < visible.Count; h++)
                if (GetRowCellDisplayText(h, column) == text) return h;
            return GridControl.InvalidRowHandle;
        }
        public int FindRow(object row) { int h = FindHandleOf(row); return h < 0 ? GridControl.InvalidRowHandle : h; }

        // ---- Editing ------------------------------------------------------------------------

        public void AddNewRow()
        {
            if (list == null || list.IsReadOnly || list.IsFixedSize) return;
            if (list is IBindingList bl && bl.AllowNew) bl.AddNew();
            RefreshData();
            MoveLast();
        }
        internal bool CanAddRows => list is IBindingList bl && bl.AllowNew && !list.IsReadOnly && !list.IsFixedSize;
        /// <summary>A value typed in the new item row: a new row of the data source, focused; its handle.</summary>
        internal int AddNewRowFromTable()
        {
            object row = ((IBindingList)list).AddNew();
            RefreshData();
            FocusRowFromTable(FindRow(row));
            return FocusedRowHandle;
        }
        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null || list == null) return;
            if (row is DataRowView drv) drv.Delete();
            else if (!list.IsReadOnly && !list.IsFixedSize) list.Remove(row);
            RefreshData();
        }
        public void DeleteSelectedRows() { foreach (object row in GetSelectedRows().Select(GetRow).ToList()) DeleteRow(FindRow(row)); }
        /// <summary>
        /// Always true in this stub, with nothing posted or validated, unlike DevExpress, which
        /// posts the focused row's edits to the data source and returns false when validation
        /// fails.
        /// </summary>
        public bool UpdateCurrentRow() { return true; }
        /// <summary>
        /// Empty in this stub, unlike DevExpress, which saves the active editor's value to the cell
        /// and then hides the editor.
        /// </summary>
        public void CloseEditor() { }
        /// <summary>
        /// Always true in this stub, with no value saved, unlike DevExpress, which writes the
        /// active editor's value to the cell and reports whether that worked.
        /// </summary>
        public bool PostEditor() { return true; }
        /// <summary>Opens the editor of the focused row's focused column, as a cell clicked twice does.</summary>
        public void ShowEditor() { GridControl?.Table.ShowEditor(this); }
        /// <summary>
        /// Empty in this stub, unlike DevExpress, which closes the active editor and discards the
        /// value typed.
        /// </summary>
        public void HideEditor() { }
        /// <summary>
        /// Empty in this stub, so edits already written to the row stay; DevExpress discards the
        /// focused row's unposted changes.
        /// </summary>
        public void CancelUpdateCurrentRow() { }
        public void RefreshRow(int rowHandle) { GridControl?.Table.Invalidate(); }
        public void InvalidateRow(int rowHandle) { GridControl?.Table.Invalidate(); }
        public void InvalidateRowCell(int rowHandle, GridColumn column) { GridControl?.Table.Invalidate(); }
        public void RefreshRowCell(int rowHandle, GridColumn column) { GridControl?.Table.Invalidate(); }
        public void RefreshVisibleRows() { GridControl?.Table.Invalidate(); }
        public override void LayoutChanged() { if (!Locked) GridControl?.Table.ShowView(this); RaiseLayout(); }

        /// <summary>Makes a column for every field of the data source's rows.</summary>
        public virtual void PopulateColumns()
        {
            Columns.Clear();
            PropertyDescriptorCollection props = list != null ? ListBindingHelper.GetListItemProperties(list) : null;
            if (props == null) return;
            int i = 0;
            foreach (PropertyDescriptor p in props)
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                var c = CreateColumn();
                c.FieldName = p.Name; c.Caption = p.DisplayName; c.Name = "col" + p.Name; c.Visible = true; c.VisibleIndex = i++;
                Columns.Add(c);
            }
        }
        /// <summary>
        /// The argument is ignored in this stub: columns come from the data source the view is
        /// already bound to, whereas DevExpress builds them from the data source given.
        /// </summary>
        public void PopulateColumns(object dataSource) { PopulateColumns(); }
        public virtual GridColumn CreateColumn() => new GridColumn();

        internal void OnColumnsChanged() { if (!Locked) GridControl?.Table.ShowView(this); }
        internal void OnSortChanged() { if (!Locked && GridControl != null) Rebuild(GetFocusedRow()); }

        // ---- Export of the shown rows ---------------------------------------------------------

        /// <summary>Writes the shown rows in the visible columns: a worksheet (values, captions in the first row) or text separated by semicolons.</summary>
        protected override void ExportRows(string filePath, Stream stream, bool spreadsheet)
        {
            if (stream == null && string.IsNullOrEmpty(filePath)) return;
            var cols = VisibleColumns;
            if (spreadsheet)
            {
                using (var book = new ClosedXML.Excel.XLWorkbook())
                {
                    var sheet = book.Worksheets.Add(string.IsNullOrEmpty(ViewCaption) ? "Arkusz1" : ViewCaption.Length > 31 ? ViewCaption.Substring(0, 31) : ViewCaption);
                    for (int c = 0; c < cols.Count; c++) sheet.Cell(1, c + 1).Value = cols[c].Caption;
                    for (int h = 0; h < RowCount; h++)
                        for (int c = 0; c < cols.Count; c++)
                        {
                            object v = GetRowCellValue(h, cols[c]);
                            var cell = sheet.Cell(h + 2, c + 1);
                            if (v is DateTime d) cell.Value = d;
                            else if (v is bool || v is string || v == null || v == DBNull.Value || !(v is IConvertible)) cell.Value = GetRowCellDisplayText(h, cols[c]);
                            else try { cell.Value = Convert.ToDouble(v, CultureInfo.InvariantCulture); } catch (Exception) { cell.Value = GetRowCellDisplayText(h, cols[c]); }
                        }
                    if (stream != null) book.SaveAs(stream); else using (var plik = File.Create(filePath)) book.SaveAs(plik);
                }
                return;
            }
            var sb = new System.Text.StringBuilder();
            sb.AppendLine(string.Join(";", cols.Select(c => Quote(c.Caption))));
            for (int h = 0; h < RowCount; h++) sb.AppendLine(string.Join(";", cols.Select(c => Quote(GetRowCellDisplayText(h, c)))));
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(sb.ToString());
            if (stream != null) stream.Write(bytes, 0, bytes.Length); else File.WriteAllBytes(filePath, bytes);
        }
        /// <summary>Prints the caption, the visible columns' captions, the rows' texts (the selected ones when the print options say so) and the footer, a line each; returns the document's name.</summary>
        internal string PrintRows(DevExpress.XtraPrinting.BrickGraphics graph)
        {
            var gv = this as DevExpress.XtraGrid.Views.Grid.GridView;
            var cols = VisibleColumns.Where(c => c.OptionsColumn.Printable).ToList();
            var lines = new List<string>();
            if (!string.IsNullOrEmpty(ViewCaption)) lines.Add(ViewCaption);
            if (gv == null || gv.OptionsPrint.PrintHeader) lines.Add(string.Join(" | ", cols.Select(c => c.Caption)));
            var rows = gv != null && gv.OptionsPrint.PrintSelectedRowsOnly ? GetSelectedRows() : Enumerable.Range(0, RowCount).ToArray();
            foreach (int h in rows) lines.Add(string.Join(" | ", cols.Select(c => GetRowCellDisplayText(h, c))));
            string footer = gv != null && gv.IsFocusedView && gv.OptionsView.ShowFooter && gv.OptionsPrint.PrintFooter ? gv.GridControl.Footer.Text : null;
            if (!string.IsNullOrEmpty(footer)) lines.Add(footer);
            for (int i = 0; i < lines.Count; i++) graph.DrawString(lines[i], new RectangleF(0, i * 20, graph.ClientPageSize.Width, 20));
            return string.IsNullOrEmpty(ViewCaption) ? GridControl?.FindForm()?.Text ?? Name : ViewCaption;
        }
        private static string Quote(string s) => s == null ? "" : s.IndexOfAny(new[] { ';', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;

        // ---- Layout: columns' visible state --------------------------------------------------

        public override void SaveLayoutToXml(string xmlFile) { File.WriteAllText(xmlFile, LayoutXml().ToString()); }
        public override void RestoreLayoutFromXml(string xmlFile) { if (File.Exists(xmlFile)) ApplyLayout(XDocument.Load(xmlFile)); }
        public override void SaveLayoutToStream(Stream stream) { LayoutXml().Save(stream); }
        public override void RestoreLayoutFromStream(Stream stream) { ApplyLayout(XDocument.Load(stream)); }
        public override void SaveLayoutToRegistry(string path)
        {
            using (var key = RegistryKeyFor(path, true)) key?.SetValue("Layout", LayoutXml().ToString());
        }
        public override void RestoreLayoutFromRegistry(string path)
        {
            using (var key = RegistryKeyFor(path, false)) if (key?.GetValue("Layout") is string s) ApplyLayout(XDocument.Parse(s));
        }
        private static Microsoft.Win32.RegistryKey RegistryKeyFor(string path, bool write)
        {
            try
            {
                string sub = path ?? "";
                var root = Microsoft.Win32.Registry.CurrentUser;
                foreach (var prefix in new[] { "HKEY_CURRENT_USER\\", "HKCU\\" }) if (sub.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) sub = sub.Substring(prefix.Length);
                return write ? root.CreateSubKey(sub) : root.OpenSubKey(sub);
            }
            catch (Exception) { return null; }
        }
        /// <summary>
        /// Holds only each column's name, field, visibility, visible index and width; the
        /// OptionsLayout flags are never read. DevExpress layouts also store sorting, grouping,
        /// filtering and other settings, as those options select.
        /// </summary>
        private XDocument LayoutXml() =>
            new XDocument(new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))));
        private void ApplyLayout(XDocument doc)
        {
            foreach (var e in doc.Root?.Elements("Column") ?? Enumerable.Empty<XElement>())
            {
                string name = (string)e.Attribute("Name"), field = (string)e.Attribute("FieldName");
                var c = Columns.FirstOrDefault(x => !string.IsNullOrEmpty(name) && x.Name == name) ?? Columns.FirstOrDefault(x => x.FieldName == field);
                if (c == null) continue;
                c.VisibleIndex = (int?)e.Attribute("VisibleIndex") ?? c.VisibleIndex;
                c.Visible = (bool?)e.Attribute("Visible") ?? c.Visible;
                c.Width = (int?)e.Attribute("Width") ?? c.Width;
            }
            LayoutChanged();
        }

        // ---- Summaries ----------------------------------------------------------------------

        public event DevExpress.Data.CustomSummaryEventHandler CustomSummaryCalculate;

        /// <summary>Works a summary out over the view's rows.</summary>
        internal object CalculateSummary(GridSummaryItem item)
        {
            GridColumn column = string.IsNullOrEmpty(item.FieldName) ? null : ColumnOrField(item.FieldName);
            var values = new List<object>();
            for (int h = 0; h < visible.Count; h++) values.Add(column == null ? null : GetRowCellValue(h, column));
            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Count: return visible.Count;
                case DevExpress.Data.SummaryItemType.Sum: return Numbers(values).Sum();
                case DevExpress.Data.SummaryItemType.Average: { var n = Numbers(values).ToList(); return n.Count == 0 ? (object)null : n.Average(); }
                case DevExpress.Data.SummaryItemType.Min: return values.Where(v => v != null && v != DBNull.Value).OrderBy(v => v, Comparer<object>.Create(CompareValues)).FirstOrDefault();
                case DevExpress.Data.SummaryItemType.Max: return values.Where(v => v != null && v != DBNull.Value).OrderBy(v => v, Comparer<object>.Create(CompareValues)).LastOrDefault();
                case DevExpress.Data.SummaryItemType.Custom:
                    {
                        var e = new DevExpress.Data.CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, null, 0, DevExpress.Data.CustomSummaryProcess.Start, item, -1);
                        CustomSummaryCalculate?.Invoke(this, e);
                        e.SummaryProcess = DevExpress.Data.CustomSummaryProcess.Calculate;
                        for (int h = 0; h < visible.Count; h++)
                        {
                            e.RowHandle = h; e.FieldValue = values[h]; e.Row = GetRow(h);
                            CustomSummaryCalculate?.Invoke(this, e);
                        }
                        e.SummaryProcess = DevExpress.Data.CustomSummaryProcess.Finalize;
                        e.RowHandle = GridControl.InvalidRowHandle; e.FieldValue = null; e.Row = null;
                        CustomSummaryCalculate?.Invoke(this, e);
                        return e.TotalValue;
                    }
                default: return null;
            }
        }
        private static IEnumerable<decimal> Numbers(IEnumerable<object> values)
        {
            foreach (var v in values)
            {
                if (v == null || v == DBNull.Value || v is string || v is bool) continue;
                decimal d;
                try { d = Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { continue; }
                yield return d;
            }
        }

        /// <summary>The type of a column's values, read from the data source's fields.</summary>
        internal Type ColumnTypeOf(GridColumn column)
        {
            if (list is ITypedList tl || list != null)
            {
                var props = ListBindingHelper.GetListItemProperties(list);
                var p = props?.Find(column.FieldName ?? "", false);
                if (p != null) return p.PropertyType;
            }
            if (source.Count > 0) return RowValues.TypeOf(source[0], column.FieldName) ?? typeof(object);
            return typeof(object);
        }

        // ---- Events -------------------------------------------------------------------------

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event EventHandler ColumnFilterChanged;

        protected virtual void OnFocusedRowChanged(int prev, int current)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, current));
        }
        internal bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (!e.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty);
            return !e.Cancel;
        }
        /// <summary>A cell edited by the user in the table: the value is written to the row, then the row is validated.</summary>
        internal void CellEditedByUser(int rowHandle, GridColumn column, object value)
        {
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            SetRowCellValue(rowHandle, column, value);
            HiddenEditor?.Invoke(this, EventArgs.Empty);
            var vr = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            // Raised after every single cell edit, and the argument's result is never read, unlike
            // DevExpress, which raises ValidateRow when the row is posted and keeps the focus on a
            // row marked invalid.
            ValidateRow?.Invoke(this, vr);
        }
        internal void RaiseColumnFilterChanged() { ColumnFilterChanged?.Invoke(this, EventArgs.Empty); Rebuild(GetFocusedRow()); }
    }

    /// <summary>The view's filter (held criteria that are applied to the rows).</summary>
    public class ViewFilter
    {
        private readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public CriteriaOperator NonColumnFilterCriteria { get; private set; }
        public string NonColumnFilter
        {
            get => ReferenceEquals(NonColumnFilterCriteria, null) ? "" : NonColumnFilterCriteria.ToString();
            set { NonColumnFilterCriteria = string.IsNullOrEmpty(value) ? null : RowFilter.Parse(value); view.RaiseColumnFilterChanged(); }
        }
        public void Add(GridColumn column, ColumnFilterInfo info) { column.FilterInfo = info; }
        public void Clear() { ClearSilent(); view.ClearColumnsFilter(); }
        internal void ClearSilent() { NonColumnFilterCriteria = null; }
        public bool IsEmpty => ReferenceEquals(NonColumnFilterCriteria, null) && view.Columns.All(c => c.FilterInfo == null || ReferenceEquals(c.FilterInfo.FilterCriteria, null));
    }

    /// <summary>Which of a view's settings a saved layout holds.</summary>
    public class ColumnViewOptionsLayout
    {
        /// <summary>
        /// None of these flags is read by this stub's layout saving or restoring, unlike
        /// DevExpress, where they decide which settings a saved layout holds.
        /// </summary>
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
        public bool StoreAllOptions { get; set; }
        public bool StoreFormatRules { get; set; }
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }
    public class OptionsColumnLayout
    {
        public bool StoreAppearance { get; set; }
        public bool StoreLayout { get; set; } = true;
        public bool StoreAllOptions { get; set; }
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public string StoreVersion { get; set; }
    }
}
