// Stand-in for the DevExpress type DevExpress.XtraReports.UI.CalculatedField: a named field computed from an expression (or its GetValue event); the calculated fields of a report share this file.
using System;

namespace DevExpress.XtraReports.UI
{
    public class CalculatedField : System.ComponentModel.Component
    {
        public CalculatedField() { }
        public CalculatedField(object dataSource, string dataMember) { DataSource = dataSource; DataMember = dataMember; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Expression { get; set; }
        public FieldType FieldType { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public event GetValueEventHandler GetValue;

        /// <summary>The field's value for the current row: from its GetValue handlers, else from its expression.</summary>
        internal object Evaluate(DataContext data)
        {
            if (GetValue != null)
            {
                var e = new GetValueEventArgs(data.Report, data.Row);
                GetValue(this, e);
                return e.Value;
            }
            object v;
            // Only the simple forms ExpressionEvaluator knows are read here, and any other
            // expression gives null. DevExpress instead evaluates its full expression language,
            // with operators and functions such as Iif.
            return ExpressionEvaluator.TryEvaluate(Expression, data, out v) ? v : null;
        }
    }

    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid }

    public delegate void GetValueEventHandler(object sender, GetValueEventArgs e);

    public class GetValueEventArgs : EventArgs
    {
        public GetValueEventArgs(XtraReportBase report, object row) { Report = report; Row = row; }
        public XtraReportBase Report { get; private set; }
        public object Row { get; private set; }
        public object Value { get; set; }
        public object GetColumnValue(string columnName) { return Row == null ? null : DataContext.Field(Row, columnName); }
    }

    public class CalculatedFieldCollection : System.Collections.ObjectModel.Collection<CalculatedField>
    {
        public CalculatedField this[string name] { get { foreach (var f in this) if (f.Name == name) return f; return null; } }
        public void AddRange(CalculatedField[] fields) { foreach (var f in fields) Add(f); }
    }
}
