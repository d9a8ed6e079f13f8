// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.IConfigurationSettings: the report service's configuration settings.

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface IConfigurationSettings { }
}
