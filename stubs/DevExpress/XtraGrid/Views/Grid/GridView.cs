// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Grid.GridView: a grid's table view; rows and columns come from ColumnView, this adds the table's options, appearances and row/cell events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView()
        {
            GroupSummary = new GridGroupSummaryItemCollection { View = this };
            OptionsView.Changed = OptionsBehavior.Changed = OptionsSelection.Changed = OnColumnsChanged;
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; }
        public DevExpress.XtraGrid.Views.Printing.ViewPrintInfo PrintInfo { get; } = new DevExpress.XtraGrid.Views.Printing.ViewPrintInfo();
        public DevExpress.XtraGrid.StyleFormatConditionCollection FormatConditions { get; } = new DevExpress.XtraGrid.StyleFormatConditionCollection();
        public string GroupFormat { get; set; }
        public DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int FixedLineWidth { get; set; } = 2;
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public string NewItemRowText { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility HorzScrollVisibility { get; set; }
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility VertScrollVisibility { get; set; }
        /// <summary>How many columns group the rows (held; the table shows no group rows).</summary>
        public int GroupCount { get; set; }
        public GridColumn[] GroupedColumns => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToArray();

        internal override bool MultiSelectEnabled => OptionsSelection.MultiSelect;
        /// <summary>The table shows the new item row: the view is editable, has a position for it and its data source takes new rows.</summary>
        internal bool ShowsNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && CanAddRows;
        internal override bool AutoPopulate => OptionsBehavior.AutoPopulateColumns;
        /// <summary>
        /// Always false in this stub; DevExpress returns true while a cell's in-place editor is
        /// open.
        /// </summary>
        public override bool IsEditing => false;

        public void BestFitColumns() { GridControl?.Table.BestFit(); }
        /// <summary>
        /// The fast flag is ignored here; both overloads run the same fit.
        /// </summary>
        public void BestFitColumns(bool fast) => BestFitColumns();
        public void ClearGrouping() { foreach (var c in Columns) c.GroupIndex = -1; }
        /// <summary>
        /// This and the group, detail, customization and edit-form methods below do nothing in this
        /// stub, while DevExpress expands or collapses rows and opens those forms.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        public void ExpandGroupRow(int rowHandle, bool recursive) { }
        public void ExpandGroupRow(int rowHandle, bool expanded, bool recursive) { }
        public void CollapseAllDetails() { }
        public void ShowCustomization() { }
        public void HideCustomization() { }
        public void ShowEditForm() { }
        public void ShowRowCell(int rowHandle, GridColumn column) { FocusedColumn = column; FocusedRowHandle = rowHandle; }
        public void CopyToClipboard()
        {
            var cols = VisibleColumns;
            var sb = new System.Text.StringBuilder();
            if (OptionsBehavior.CopyToClipboardWithColumnHeaders) sb.AppendLine(string.Join("\t", cols.Select(c => c.Caption)));
            foreach (int h in GetSelectedRows()) sb.AppendLine(string.Join("\t", cols.Select(c => GetRowCellDisplayText(h, c))));
            try { if (sb.Length > 0) Clipboard.SetText(sb.ToString()); } catch (Exception) { }
        }

        /// <summary>What lies under a point of the grid: the row and the column there.</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point pt) => GridControl?.Table.HitInfo(this, pt) ?? new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo();
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        /// <summary>
        /// This event, CustomRowCellEditForEditing, CalcRowHeight, MeasurePreviewHeight and
        /// ShowFilterPopupCheckedListBox are never raised, since no member of this class invokes
        /// them; DevExpress raises each so handlers can choose editors, row heights and filter
        /// lists.
        /// </summary>
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event RowHeightEventHandler CalcRowHeight;
        public event RowHeightEventHandler MeasurePreviewHeight;
        public event FilterPopupCheckedListBoxEventHandler ShowFilterPopupCheckedListBox;

        /// <summary>The look of a row as laid out: the code's RowStyle handler may change it.</summary>
        internal DevExpress.Utils.AppearanceObject StyleRow(int rowHandle, DataGridViewElementStates state)
        {
            var app = new DevExpress.Utils.AppearanceObject();
            if (RowStyle == null) return app;
            var e = new RowStyleEventArgs(rowHandle, app, state);
            RowStyle(this, e);
            return e.Appearance;
        }
        internal DevExpress.Utils.AppearanceObject StyleCell(int rowHandle, GridColumn column, DevExpress.Utils.AppearanceObject rowAppearance)
        {
            if (RowCellStyle == null) return rowAppearance;
            var e = new RowCellStyleEventArgs(rowHandle, column, rowAppearance);
            RowCellStyle(this, e);
            return e.Appearance;
        }
        internal bool HasStyleEvents => RowStyle != null || RowCellStyle != null;
        /// <summary>A cell about to be drawn: the code's CustomDrawCell handler may change its look and text.</summary>
        internal RowCellCustomDrawEventArgs DrawCell(int rowHandle, GridColumn column, string text, DevExpress.Utils.AppearanceObject appearance)
        {
            if (CustomDrawCell == null) return null;
            // Bounds are always empty here, so a handler can change the look and text but not
            // measure the cell; DevExpress passes the cell's real bounds.
            var e = new RowCellCustomDrawEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), text, Rectangle.Empty, appearance);
            CustomDrawCell(this, e);
            return e;
        }
        /// <summary>A column summary's footer text: the code's CustomDrawFooterCell handler may replace it.</summary>
        internal string FooterText(GridColumn column, GridSummaryItem item)
        {
            string text = item.GetDisplayText(item.SummaryValue, false);
            if (CustomDrawFooterCell == null) return text;
            var e = new FooterCellCustomDrawEventArgs(column, Rectangle.Empty, text);
            CustomDrawFooterCell(this, e);
            // Only the handler's text is read back; Handled and any drawing are ignored, whereas
            // in DevExpress Handled means the handler painted the cell itself.
            return e.Info.DisplayText;
        }
        public void ShowFindPanel() { if (OptionsFind.AllowFindPanel) GridControl?.ShowFindPanel(true); }
        public void HideFindPanel() { GridControl?.ShowFindPanel(false); ApplyFindFilter(null); }
        public bool IsFindPanelVisible => GridControl?.FindBox.Visible ?? false;
        internal bool RaisePopupMenuShowing(GridMenuType type, Point pt, DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit)
        {
            var e = new PopupMenuShowingEventArgs(type, type == GridMenuType.Column ? new DevExpress.XtraGrid.Menu.GridViewColumnMenu(this) : new DevExpress.XtraGrid.Menu.GridViewMenu(this), pt, hit);
            PopupMenuShowing?.Invoke(this, e);
            if (e.Allow && e.Menu != null && e.Menu.Items.Count > 0 && GridControl != null) e.Menu.ShowPopup(GridControl, pt);
            return e.Allow;
        }
        internal void RaiseRowClick(int rowHandle, MouseEventArgs m, GridColumn column)
        {
            RowClick?.Invoke(this, new RowClickEventArgs(m, rowHandle));
            if (column != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(m, rowHandle, column));
        }
    }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }
}
