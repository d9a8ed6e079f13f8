// Stand-in for the DevExpress type DevExpress.XtraReports.UI.ExpressionBinding: an expression giving a control property its value at an event ("BeforePrint", "Text", "[Field]").
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class ExpressionBinding
    {
        public ExpressionBinding() { }
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; set; } = "BeforePrint";
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings) { foreach (var b in bindings) Add(b); }
    }
}
