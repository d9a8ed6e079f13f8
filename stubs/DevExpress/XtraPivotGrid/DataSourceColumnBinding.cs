// Stand-in for the DevExpress types DevExpress.XtraPivotGrid.DataBindingBase and DataSourceColumnBinding: a pivot field bound to a column of the data source.
namespace DevExpress.XtraPivotGrid
{
    public abstract class DataBindingBase { }
    public class DataSourceColumnBinding : DataBindingBase
    {
        public DataSourceColumnBinding() { }
        public DataSourceColumnBinding(string columnName) { ColumnName = columnName; }
        public DataSourceColumnBinding(string columnName, PivotGroupInterval groupInterval) : this(columnName) { GroupInterval = groupInterval; }
        public string ColumnName { get; set; }
        public PivotGroupInterval GroupInterval { get; set; }
    }
}
