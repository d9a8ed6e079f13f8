// Stand-in for the DevExpress type DevExpress.XtraReports.Parameters.StaticListLookUpSettings: a fixed list of values a parameter may take.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.Parameters
{
    public class StaticListLookUpSettings : ValueSourceSettings
    {
        public LookUpValueCollection LookUpValues { get; } = new LookUpValueCollection();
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
}
