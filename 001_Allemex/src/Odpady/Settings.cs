using System.Configuration;

namespace Allemex.Odpady.Properties
{
    /// <summary>
    /// The waste part's settings: the one shared instance and the connection string of its
    /// database, which code that writes through ADO.NET directly opens.
    /// </summary>
    public sealed partial class Settings
    {
        static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Data Source=(local);Initial Catalog=dt_allemex;Integrated Security=True")]
        public string dt_allemexConnectionString { get { return (string)this["dt_allemexConnectionString"]; } }
    }
}
