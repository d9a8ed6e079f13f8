using System.Configuration;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Application settings of the shared core (the settings file behind Moduly's BDO values).
    /// </summary>
    public sealed class settings : ApplicationSettingsBase
    {
        private static readonly settings defaultInstance = (settings)Synchronized(new settings());
        public static settings Default => defaultInstance;

        /// <summary>
        /// Access key of the BDO waste-database API; empty until the user enters one.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string BDO_ApiKey
        {
            get => (string)this[nameof(BDO_ApiKey)];
            set => this[nameof(BDO_ApiKey)] = value;
        }

        /// <summary>
        /// True when the BDO calls go to the test account.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool BDO_KontoTestowe
        {
            get => (bool)this[nameof(BDO_KontoTestowe)];
            set => this[nameof(BDO_KontoTestowe)] = value;
        }
    }
}
