// Stand-in for the DevExpress type DevExpress.XtraReports.Services.DefaultReportProvider: gives a report whose id is the name of a report type; throws FileNotFoundException when there is none.
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Services
{
    public class DefaultReportProvider : IReportProvider
    {
        public XtraReport GetReport(string id, ReportProviderContext context)
        {
            Type type = Type.GetType(id) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(id)).FirstOrDefault(t => t != null);
            if (type == null || !typeof(XtraReport).IsAssignableFrom(type))
                throw new FileNotFoundException("The report is not found.", id);
            return (XtraReport)Activator.CreateInstance(type);
        }
    }
}
