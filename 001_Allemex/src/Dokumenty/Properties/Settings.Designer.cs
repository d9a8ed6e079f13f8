namespace Allemex.Dokumenty.Properties
{
    using System.Runtime.CompilerServices;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.3.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Settings()
        {
            defaultInstance = (Settings)global::System.Configuration.SettingsBase.Synchronized(new Settings());
        }
        private static Settings defaultInstance;

        public static Settings Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return defaultInstance;
            }

        }
        public Settings()
        {
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("121")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaNumer_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaNumer_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaNumer_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaDataWystawienia_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaDataWystawienia_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaDataWystawienia_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaDataWystawienia_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaDataWystawienia_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaDataWystawienia_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("82")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaDataWystawienia_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaDataWystawienia_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaDataWystawienia_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaNazwaKontrahenta_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaNazwaKontrahenta_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaNazwaKontrahenta_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaNazwaKontrahenta_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaNazwaKontrahenta_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaNazwaKontrahenta_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("136")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaNazwaKontrahenta_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaNazwaKontrahenta_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaNazwaKontrahenta_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaMiasto_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaMiasto_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaMiasto_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaMiasto_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaMiasto_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaMiasto_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaMiasto_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaMiasto_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaMiasto_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaAneksy_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaAneksy_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaAneksy_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaAneksy_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaAneksy_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaAneksy_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaAneksy_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaAneksy_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaAneksy_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaKodPocztowy_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaKodPocztowy_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaKodPocztowy_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaKodPocztowy_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaKodPocztowy_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaKodPocztowy_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaKodPocztowy_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaKodPocztowy_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaKodPocztowy_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaUlica_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaUlica_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaUlica_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaUlica_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaUlica_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaUlica_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaUlica_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaUlica_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaUlica_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaNumerDomu_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaNumerDomu_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaNumerDomu_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaNumerDomu_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaNumerDomu_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaNumerDomu_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaNumerDomu_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaNumerDomu_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaNumerDomu_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaDataZakonczenia_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaDataZakonczenia_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaDataZakonczenia_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaDataZakonczenia_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaDataZakonczenia_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaDataZakonczenia_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("116")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaDataZakonczenia_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaDataZakonczenia_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaDataZakonczenia_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaNazwaUslugi_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaNazwaUslugi_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaNazwaUslugi_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaNazwaUslugi_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaNazwaUslugi_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaNazwaUslugi_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("101")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaNazwaUslugi_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaNazwaUslugi_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaNazwaUslugi_Szerokosc"] = value;
            }

        }


        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaLiczbaOsob_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaLiczbaOsob_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaLiczbaOsob_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaLiczbaOsob_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaLiczbaOsob_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaLiczbaOsob_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaLiczbaOsob_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaLiczbaOsob_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaLiczbaOsob_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaCenaNetto_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaCenaNetto_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaCenaNetto_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("11")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaCenaNetto_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaCenaNetto_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaCenaNetto_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("99")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaCenaNetto_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaCenaNetto_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaCenaNetto_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaZaleglosc_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaZaleglosc_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaZaleglosc_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaZaleglosc_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaZaleglosc_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaZaleglosc_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaZaleglosc_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaZaleglosc_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaZaleglosc_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaZalegleFaktury_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaZalegleFaktury_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaZalegleFaktury_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("13")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaZalegleFaktury_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaZalegleFaktury_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaZalegleFaktury_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaZalegleFaktury_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaZalegleFaktury_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaZalegleFaktury_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool ListaUWN_KolumnaKomentarz_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["ListaUWN_KolumnaKomentarz_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaKomentarz_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("14")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaKomentarz_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaKomentarz_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaKomentarz_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolumnaKomentarz_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolumnaKomentarz_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolumnaKomentarz_Szerokosc"] = value;
            }

        }


        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool Zlecenie_Lista_Okno_Numer_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["Zlecenie_Lista_Okno_Numer_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Numer_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_Numer_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_Numer_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Numer_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("91")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_Numer_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_Numer_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Numer_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool Zlecenie_Lista_Okno_DataWystawienia_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["Zlecenie_Lista_Okno_DataWystawienia_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_DataWystawienia_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_DataWystawienia_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_DataWystawienia_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_DataWystawienia_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("124")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_DataWystawienia_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_DataWystawienia_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_DataWystawienia_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool Zlecenie_Lista_Okno_DataRealizacji_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["Zlecenie_Lista_Okno_DataRealizacji_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_DataRealizacji_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_DataRealizacji_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_DataRealizacji_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_DataRealizacji_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("154")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_DataRealizacji_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_DataRealizacji_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_DataRealizacji_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool Zlecenie_Lista_Okno_Kontrahent_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["Zlecenie_Lista_Okno_Kontrahent_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Kontrahent_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_Kontrahent_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_Kontrahent_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Kontrahent_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("106")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_Kontrahent_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_Kontrahent_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Kontrahent_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool Zlecenie_Lista_Okno_Miasto_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["Zlecenie_Lista_Okno_Miasto_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Miasto_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_Miasto_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_Miasto_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Miasto_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("112")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_Miasto_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_Miasto_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Miasto_Szerokosc"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSetting()]

        public bool Zlecenie_Lista_Okno_Zrealizowane_Widoczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((bool)(this["Zlecenie_Lista_Okno_Zrealizowane_Widoczna"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Zrealizowane_Widoczna"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_Zrealizowane_Pozycja
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_Zrealizowane_Pozycja"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Zrealizowane_Pozycja"] = value;
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("107")]
        [global::System.Configuration.UserScopedSetting()]

        public int Zlecenie_Lista_Okno_Zrealizowane_Szerokosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["Zlecenie_Lista_Okno_Zrealizowane_Szerokosc"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["Zlecenie_Lista_Okno_Zrealizowane_Szerokosc"] = value;
            }

        }


        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        [global::System.Configuration.UserScopedSetting()]

        public int ListaUWN_KolorTlaZaleglosci
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ((int)(this["ListaUWN_KolorTlaZaleglosci"]));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this["ListaUWN_KolorTlaZaleglosci"] = value;
            }

        }
    }
}
