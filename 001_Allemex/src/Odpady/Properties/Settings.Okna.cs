using System.Configuration;
using System.Diagnostics;

namespace Allemex.Odpady.Properties
{
    // The waste part's settings its files read that the designer files and Odpady/Settings.cs don't hold.
    public sealed partial class Settings
    {
        // The company (Firma.Id) the documents are issued by.
        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("1")]
        public int IdFirmy
        {
            get { return ((int)(this["IdFirmy"])); }
            set { this["IdFirmy"] = value; }
        }

        // Position, size and state of the equipment processing report window.
        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("0")]
        public int Raport_PrzetwarzanieSprzetu_Okno_Xpos
        {
            get { return ((int)(this["Raport_PrzetwarzanieSprzetu_Okno_Xpos"])); }
            set { this["Raport_PrzetwarzanieSprzetu_Okno_Xpos"] = value; }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("0")]
        public int Raport_PrzetwarzanieSprzetu_Okno_Ypos
        {
            get { return ((int)(this["Raport_PrzetwarzanieSprzetu_Okno_Ypos"])); }
            set { this["Raport_PrzetwarzanieSprzetu_Okno_Ypos"] = value; }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("0")]
        public int Raport_PrzetwarzanieSprzetu_Okno_SzerokoscFormatki
        {
            get { return ((int)(this["Raport_PrzetwarzanieSprzetu_Okno_SzerokoscFormatki"])); }
            set { this["Raport_PrzetwarzanieSprzetu_Okno_SzerokoscFormatki"] = value; }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("0")]
        public int Raport_PrzetwarzanieSprzetu_Okno_WysokoscFormatki
        {
            get { return ((int)(this["Raport_PrzetwarzanieSprzetu_Okno_WysokoscFormatki"])); }
            set { this["Raport_PrzetwarzanieSprzetu_Okno_WysokoscFormatki"] = value; }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("0")]
        public int Raport_PrzetwarzanieSprzetu_Okno_StanOkna
        {
            get { return ((int)(this["Raport_PrzetwarzanieSprzetu_Okno_StanOkna"])); }
            set { this["Raport_PrzetwarzanieSprzetu_Okno_StanOkna"] = value; }
        }

        // How much the municipal report windows show: 0 the full mode (codes, kinds and the
        // processes button), any other value the short one.
        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("0")]
        public int TrybGUI
        {
            get { return ((int)(this["TrybGUI"])); }
            set { this["TrybGUI"] = value; }
        }
    }
}
