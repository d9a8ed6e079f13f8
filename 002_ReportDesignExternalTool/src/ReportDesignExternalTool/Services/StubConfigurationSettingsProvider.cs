/*
 * Provides the configuration-settings provider registered as a singleton in the service container;
 * it always returns the single StubConfigurationSettings created in its constructor.
 */
using DevExpress.XtraReports.Service.Native;
using DevExpress.XtraReports.Service.Native.Services;

namespace ReportDesignExternalTool.Services {
    public class StubConfigurationSettingsProvider : IConfigurationSettingsProvider {
        private readonly IConfigurationSettings configurationSettings;
        public StubConfigurationSettingsProvider() {
            this.configurationSettings = new StubConfigurationSettings();
        }
        public IConfigurationSettings ConfigurationSettings {
            get {
                return this.configurationSettings;
            }
        }
    }
}
