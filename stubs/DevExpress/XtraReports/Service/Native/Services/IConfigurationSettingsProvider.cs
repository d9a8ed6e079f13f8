// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.Services.IConfigurationSettingsProvider: gives the report service its configuration settings.

namespace DevExpress.XtraReports.Service.Native.Services
{
    public interface IConfigurationSettingsProvider
    {
        IConfigurationSettings ConfigurationSettings { get; }
    }
}
