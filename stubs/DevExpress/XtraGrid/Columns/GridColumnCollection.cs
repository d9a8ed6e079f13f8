// Stand-in for the DevExpress type DevExpress.XtraGrid.Columns.GridColumnCollection: the columns of a grid view, found by name or field.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : System.Collections.ObjectModel.Collection<GridColumn>
    {
        private readonly ColumnView view;
        public GridColumnCollection() { }
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public ColumnView View => view;

        /// <summary>The column of that field name, else of that component name.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(GridColumn[] columns) { view?.BeginUpdate(); foreach (var c in columns) Add(c); view?.EndUpdate(); }
        public GridColumn AddField(string fieldName) { var c = view?.CreateColumn() ?? new GridColumn(); c.FieldName = fieldName; c.Name = "col" + fieldName; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public List<GridColumn> AllVisibleColumns => this.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        public int VisibleCount => this.Count(c => c.Visible);

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.OwnerView = view;
            view?.OnColumnsChanged();
        }
        protected override void RemoveItem(int index)
        {
            this[index].OwnerView = null;
            base.RemoveItem(index);
            view?.OnColumnsChanged();
        }
        protected override void ClearItems()
        {
            foreach (var c in this) c.OwnerView = null;
            base.ClearItems();
            view?.OnColumnsChanged();
        }
    }
}
