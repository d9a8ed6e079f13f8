// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.Factories.ReportFactory: the report service's default report factory, creating a report by the full name of its type from the loaded assemblies (null when there is no such report type).
using System;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Service.Native.Services.Factories
{
    public class ReportFactory : IReportFactory
    {
        public XtraReport Create(string typeName)
        {
            Type type = Type.GetType(typeName) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null);
            return type != null && typeof(XtraReport).IsAssignableFrom(type) ? (XtraReport)Activator.CreateInstance(type) : null;
        }
    }
}
