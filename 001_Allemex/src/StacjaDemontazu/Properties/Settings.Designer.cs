namespace StacjaDemontazu.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.3.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) Synchronized(new Settings()));

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Settings()
        {
        }

        public static Settings Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string DomyslnaBazaDanych
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) this["DomyslnaBazaDanych"];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["DomyslnaBazaDanych"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string UstawieniaPolaczeniaSQL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) this["UstawieniaPolaczeniaSQL"];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["UstawieniaPolaczeniaSQL"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string Licencja_AktywnyKlucz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) this["Licencja_AktywnyKlucz"];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Licencja_AktywnyKlucz"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool Interfejs_AutoukrywanieLewegoPanelu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (bool) this["Interfejs_AutoukrywanieLewegoPanelu"];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Interfejs_AutoukrywanieLewegoPanelu"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("False")]
        public bool Interfejs_AutoukrywaniePaneluStatystyk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (bool) this["Interfejs_AutoukrywaniePaneluStatystyk"];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Interfejs_AutoukrywaniePaneluStatystyk"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string PolaczenieSQLProfile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string) this["PolaczenieSQLProfile"];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["PolaczenieSQLProfile"] = value;
            }
        }
    }
}
