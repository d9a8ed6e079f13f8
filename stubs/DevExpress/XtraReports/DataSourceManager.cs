// Stand-in for the DevExpress type DevExpress.XtraReports.DataSourceManager: the data sources of a report (its DataSource when it has one of the asked type).
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports
{
    public static class DataSourceManager
    {
        public static IEnumerable<T> GetDataSources<T>(XtraReport report, bool includeSubReports)
        {
            if (TypeDescriptor.GetProperties(report)["DataSource"]?.GetValue(report) is T dataSource)
                yield return dataSource;
        }
    }
}
