// Stand-in for the DevExpress type DevExpress.XtraReports.Parameters.DynamicListLookUpSettings: values a parameter may take, read from a data source.

namespace DevExpress.XtraReports.Parameters
{
    public class DynamicListLookUpSettings : ValueSourceSettings
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
    }
}
