// Stand-in for the DevExpress type DevExpress.XtraReports.Parameters.ParameterCollection: the parameters of a report by name; reading a name the report does not hold adds an empty parameter of that name.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.Parameters
{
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
