// Stand-in for the DevExpress type DevExpress.XtraReports.Parameters.Parameter: a named report parameter holding its value.
using System;
using System.ComponentModel;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public Parameter() { }
        public Parameter(string name, Type type, object value) { Name = name; Type = type; Value = value; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool MultiValue { get; set; }
        public bool AllowNull { get; set; }
        public string ValueInfo { get; set; }
        public object Tag { get; set; }
        public ValueSourceSettings ValueSourceSettings { get; set; }
        public override string ToString() { return Name; }
    }

    public class ValueSourceSettings { }

    /// <summary>An item of a report's parameters panel layout.</summary>
    public class ParameterPanelLayoutItem
    {
        public DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get; set; }
    }
}
