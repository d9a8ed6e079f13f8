// Stand-in for the DevExpress type DevExpress.XtraReports.Parameters.Parameter: a named report parameter holding its value; the parameters of a report share this file's collection.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public Parameter() { }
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

    public class StaticListLookUpSettings : ValueSourceSettings
    {
        public LookUpValueCollection LookUpValues { get; } = new LookUpValueCollection();
    }

    public class DynamicListLookUpSettings : ValueSourceSettings
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
    }

    public class LookUpValue
    {
        public LookUpValue() { }
        public LookUpValue(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class LookUpValueCollection : Collection<LookUpValue>
    {
        public void AddRange(LookUpValue[] values) { foreach (var v in values) Add(v); }
    }

    /// <summary>The parameters of a report. Reading a name the report does not hold adds an empty parameter of that name (layouts loaded here carry no parameter definitions).</summary>
    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name]
        {
            get
            {
                var p = Find(name);
                if (p == null) { p = new Parameter { Name = name }; Add(p); }
                return p;
            }
        }
        public Parameter Find(string name) { foreach (var p in this) if (string.Equals(p.Name, name, StringComparison.Ordinal)) return p; return null; }
        public void AddRange(Parameter[] parameters) { foreach (var p in parameters) Add(p); }
        public Parameter GetByName(string name) { return Find(name); }
    }
}
