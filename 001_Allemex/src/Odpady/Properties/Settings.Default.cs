using System.Configuration;
using System.Diagnostics;

namespace Allemex.Odpady.Properties
{
    // The rest of the waste part's settings: the shared instance and the settings its files read
    // that the two designer files don't hold.
    public sealed partial class Settings
    {
        private static Settings defaultInstance = ((Settings)(Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        // The program's database; the start-up's connection when none is configured.
        [DebuggerNonUserCode, ApplicationScopedSetting(), SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("")]
        public string dt_allemexConnectionString
        {
            get
            {
                string ciag = (string)(this["dt_allemexConnectionString"]);
                return string.IsNullOrEmpty(ciag) ? DevExpress.Xpo.XpoDefault.ConnectionString : ciag;
            }
        }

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
    }
}
