namespace Allemex.Dodatki.Properties
{
    using System.Configuration;

    /// <summary>
    /// The user settings of the Dodatki windows.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) Synchronized(new Settings()));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Text put before the messages shown to the user after a report is sent.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string UC
        {
            get { return (string) this["UC"]; }
            set { this["UC"] = value; }
        }
    }
}
