// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.StubConfigurationSettings: configuration settings with nothing set.
using DevExpress.XtraReports.Service.Native.Services;

namespace DevExpress.XtraReports.Service.Native
{
    public class StubConfigurationSettings : IConfigurationSettings { }
}
