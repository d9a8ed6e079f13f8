namespace Allemex.Odpady.Properties
{
    // The settings the waste windows read while they open, taken once from Settings.Default.
    public sealed class SettingsCache
    {
        static SettingsCache instance;

        SettingsCache()
        {
            TrybGUI = Settings.Default.TrybGUI;
        }

        // Read on first use; Odswiez takes the settings again after they were changed.
        public static SettingsCache Instance
        {
            get { return instance ?? (instance = new SettingsCache()); }
        }

        public static void Odswiez()
        {
            instance = new SettingsCache();
        }

        // 0: the full mode of the municipal report windows.
        public int TrybGUI { get; private set; }
    }
}
