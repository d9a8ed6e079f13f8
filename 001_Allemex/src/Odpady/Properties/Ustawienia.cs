using System.Configuration;
using System.Diagnostics;

namespace Allemex.Odpady.Properties
{
    // The user's printing choices the waste part's document lists read as Properties.Ustawienia.Default.
    public sealed class Ustawienia : ApplicationSettingsBase
    {
        static readonly Ustawienia defaultInstance = (Ustawienia)Synchronized(new Ustawienia());

        public static Ustawienia Default { get { return defaultInstance; } }

        // After printing, the list asks whether the printed documents are to be closed.
        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("False")]
        public bool Drukowanie_Zamykaj
        {
            get { return ((bool)(this["Drukowanie_Zamykaj"])); }
            set { this["Drukowanie_Zamykaj"] = value; }
        }
    }
}
