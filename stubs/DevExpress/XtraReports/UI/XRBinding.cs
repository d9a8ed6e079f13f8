// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRBinding: binds a control property to a data field; the field's value is set on the control as each row prints.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; private set; }
        /// <summary>
        /// This is not read when printing, because ApplyBindings looks up only DataMember in the
        /// current row, whereas DevExpress binds to this data source when one is set.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding this[string propertyName] { get { foreach (var b in this) if (b.PropertyName == propertyName) return b; return null; } }
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { var b = new XRBinding(propertyName, dataSource, dataMember); Add(b); return b; }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString) { var b = new XRBinding(propertyName, dataSource, dataMember, formatString); Add(b); return b; }
        public void AddRange(XRBinding[] bindings) { foreach (var b in bindings) Add(b); }
    }
}
