#pragma warning disable 1591

namespace Allemex.Odpady.Properties {
    
    
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("105")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int WZSprzetOkno_CenaNetto_Szerokosc {
            get {
                return ((int)(this["WZSprzetOkno_CenaNetto_Szerokosc"]));
            }
            set {
                this["WZSprzetOkno_CenaNetto_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool WZSprzetOkno_IloscTowaru_Widoczna {
            get {
                return ((bool)(this["WZSprzetOkno_IloscTowaru_Widoczna"]));
            }
            set {
                this["WZSprzetOkno_IloscTowaru_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int WZSprzetOkno_IloscTowaru_Pozycja {
            get {
                return ((int)(this["WZSprzetOkno_IloscTowaru_Pozycja"]));
            }
            set {
                this["WZSprzetOkno_IloscTowaru_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int WZSprzetOkno_IloscTowaru_Szerkosc {
            get {
                return ((int)(this["WZSprzetOkno_IloscTowaru_Szerkosc"]));
            }
            set {
                this["WZSprzetOkno_IloscTowaru_Szerkosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool WZSprzetOkno_WartoscNetto_Widoczna {
            get {
                return ((bool)(this["WZSprzetOkno_WartoscNetto_Widoczna"]));
            }
            set {
                this["WZSprzetOkno_WartoscNetto_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int WZSprzetOkno_WartoscNetto_Pozycja {
            get {
                return ((int)(this["WZSprzetOkno_WartoscNetto_Pozycja"]));
            }
            set {
                this["WZSprzetOkno_WartoscNetto_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int WZSprzetOkno_WartoscNetto_Szerokosc {
            get {
                return ((int)(this["WZSprzetOkno_WartoscNetto_Szerokosc"]));
            }
            set {
                this["WZSprzetOkno_WartoscNetto_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaKEO_KolumnaDostepnaMasa_Widoczna {
            get {
                return ((bool)(this["ListaKEO_KolumnaDostepnaMasa_Widoczna"]));
            }
            set {
                this["ListaKEO_KolumnaDostepnaMasa_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaKEO_KolumnaDostepnaMasa_Pozycja {
            get {
                return ((int)(this["ListaKEO_KolumnaDostepnaMasa_Pozycja"]));
            }
            set {
                this["ListaKEO_KolumnaDostepnaMasa_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("109")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaKEO_KolumnaDostepnaMasa_Szerokosc {
            get {
                return ((int)(this["ListaKEO_KolumnaDostepnaMasa_Szerokosc"]));
            }
            set {
                this["ListaKEO_KolumnaDostepnaMasa_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaTowarow_CenaNettoIlosc_Widoczna {
            get {
                return ((bool)(this["ListaTowarow_CenaNettoIlosc_Widoczna"]));
            }
            set {
                this["ListaTowarow_CenaNettoIlosc_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaTowarow_CenaNettoIlosc_Pozycja {
            get {
                return ((int)(this["ListaTowarow_CenaNettoIlosc_Pozycja"]));
            }
            set {
                this["ListaTowarow_CenaNettoIlosc_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaTowarow_CenaNettoIlosc_Szerokosc {
            get {
                return ((int)(this["ListaTowarow_CenaNettoIlosc_Szerokosc"]));
            }
            set {
                this["ListaTowarow_CenaNettoIlosc_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaTowarow_CenaNettoIlosc_Warunek_Widoczna {
            get {
                return ((bool)(this["ListaTowarow_CenaNettoIlosc_Warunek_Widoczna"]));
            }
            set {
                this["ListaTowarow_CenaNettoIlosc_Warunek_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaTowarow_CenaNettoIlosc_Warunek_Pozycja {
            get {
                return ((int)(this["ListaTowarow_CenaNettoIlosc_Warunek_Pozycja"]));
            }
            set {
                this["ListaTowarow_CenaNettoIlosc_Warunek_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaTowarow_CenaNettoIlosc_Warunek_Szerokosc {
            get {
                return ((int)(this["ListaTowarow_CenaNettoIlosc_Warunek_Szerokosc"]));
            }
            set {
                this["ListaTowarow_CenaNettoIlosc_Warunek_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaTowarow_KolumnaKodTowaru_Sortowanie {
            get {
                return ((int)(this["ListaTowarow_KolumnaKodTowaru_Sortowanie"]));
            }
            set {
                this["ListaTowarow_KolumnaKodTowaru_Sortowanie"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaDefinicjiSprzetu_ZrodloPochodzenia_Widoczna {
            get {
                return ((bool)(this["ListaDefinicjiSprzetu_ZrodloPochodzenia_Widoczna"]));
            }
            set {
                this["ListaDefinicjiSprzetu_ZrodloPochodzenia_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaDefinicjiSprzetu_ZrodloPochodzenia_Pozycja {
            get {
                return ((int)(this["ListaDefinicjiSprzetu_ZrodloPochodzenia_Pozycja"]));
            }
            set {
                this["ListaDefinicjiSprzetu_ZrodloPochodzenia_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("149")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaDefinicjiSprzetu_ZrodloPochodzenia_Szerokosc {
            get {
                return ((int)(this["ListaDefinicjiSprzetu_ZrodloPochodzenia_Szerokosc"]));
            }
            set {
                this["ListaDefinicjiSprzetu_ZrodloPochodzenia_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaTowarow_KolumnaNazwa_Sortowanie {
            get {
                return ((int)(this["ListaTowarow_KolumnaNazwa_Sortowanie"]));
            }
            set {
                this["ListaTowarow_KolumnaNazwa_Sortowanie"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaTowarow_KolumnaCena_2_Widoczna {
            get {
                return ((bool)(this["ListaTowarow_KolumnaCena_2_Widoczna"]));
            }
            set {
                this["ListaTowarow_KolumnaCena_2_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaTowarow_KolumnaCena_2_Pozycja {
            get {
                return ((int)(this["ListaTowarow_KolumnaCena_2_Pozycja"]));
            }
            set {
                this["ListaTowarow_KolumnaCena_2_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaTowarow_KolumnaCena_2_Szerokosc {
            get {
                return ((int)(this["ListaTowarow_KolumnaCena_2_Szerokosc"]));
            }
            set {
                this["ListaTowarow_KolumnaCena_2_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaTowarow_CenaNettoIlosc_2_Widoczna {
            get {
                return ((bool)(this["ListaTowarow_CenaNettoIlosc_2_Widoczna"]));
            }
            set {
                this["ListaTowarow_CenaNettoIlosc_2_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaTowarow_CenaNettoIlosc_2_Pozycja {
            get {
                return ((int)(this["ListaTowarow_CenaNettoIlosc_2_Pozycja"]));
            }
            set {
                this["ListaTowarow_CenaNettoIlosc_2_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("109")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaTowarow_CenaNettoIlosc_2_Szerokosc {
            get {
                return ((int)(this["ListaTowarow_CenaNettoIlosc_2_Szerokosc"]));
            }
            set {
                this["ListaTowarow_CenaNettoIlosc_2_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaPZOdpady_KolumnaNumer_Widoczna {
            get {
                return ((bool)(this["ListaPZOdpady_KolumnaNumer_Widoczna"]));
            }
            set {
                this["ListaPZOdpady_KolumnaNumer_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaNumer_Pozycja {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaNumer_Pozycja"]));
            }
            set {
                this["ListaPZOdpady_KolumnaNumer_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaNumer_Szerokosc {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaNumer_Szerokosc"]));
            }
            set {
                this["ListaPZOdpady_KolumnaNumer_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaPZOdpady_KolumnaDataWystawienia_Widoczna {
            get {
                return ((bool)(this["ListaPZOdpady_KolumnaDataWystawienia_Widoczna"]));
            }
            set {
                this["ListaPZOdpady_KolumnaDataWystawienia_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaDataWystawienia_Pozycja {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaDataWystawienia_Pozycja"]));
            }
            set {
                this["ListaPZOdpady_KolumnaDataWystawienia_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaDataWystawienia_Szerokosc {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaDataWystawienia_Szerokosc"]));
            }
            set {
                this["ListaPZOdpady_KolumnaDataWystawienia_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaPZOdpady_KolumnaKontrahent_Widoczna {
            get {
                return ((bool)(this["ListaPZOdpady_KolumnaKontrahent_Widoczna"]));
            }
            set {
                this["ListaPZOdpady_KolumnaKontrahent_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaKontrahent_Pozycja {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaKontrahent_Pozycja"]));
            }
            set {
                this["ListaPZOdpady_KolumnaKontrahent_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaKontrahent_Szerokosc {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaKontrahent_Szerokosc"]));
            }
            set {
                this["ListaPZOdpady_KolumnaKontrahent_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaPZOdpady_KolumnaMagazyn_Widoczna {
            get {
                return ((bool)(this["ListaPZOdpady_KolumnaMagazyn_Widoczna"]));
            }
            set {
                this["ListaPZOdpady_KolumnaMagazyn_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaMagazyn_Pozycja {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaMagazyn_Pozycja"]));
            }
            set {
                this["ListaPZOdpady_KolumnaMagazyn_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaMagazyn_Szerokosc {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaMagazyn_Szerokosc"]));
            }
            set {
                this["ListaPZOdpady_KolumnaMagazyn_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaPZOdpady_KolumnaIlosc_Widoczna {
            get {
                return ((bool)(this["ListaPZOdpady_KolumnaIlosc_Widoczna"]));
            }
            set {
                this["ListaPZOdpady_KolumnaIlosc_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaIlosc_Pozycja {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaIlosc_Pozycja"]));
            }
            set {
                this["ListaPZOdpady_KolumnaIlosc_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaIlosc_Szerokosc {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaIlosc_Szerokosc"]));
            }
            set {
                this["ListaPZOdpady_KolumnaIlosc_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaPZOdpady_WartoscNetto_Widoczna {
            get {
                return ((bool)(this["ListaPZOdpady_WartoscNetto_Widoczna"]));
            }
            set {
                this["ListaPZOdpady_WartoscNetto_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_WartoscNetto_Pozycja {
            get {
                return ((int)(this["ListaPZOdpady_WartoscNetto_Pozycja"]));
            }
            set {
                this["ListaPZOdpady_WartoscNetto_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_WartoscNetto_Szerokosc {
            get {
                return ((int)(this["ListaPZOdpady_WartoscNetto_Szerokosc"]));
            }
            set {
                this["ListaPZOdpady_WartoscNetto_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaPZOdpady_WartoscVAT_Widoczna {
            get {
                return ((bool)(this["ListaPZOdpady_WartoscVAT_Widoczna"]));
            }
            set {
                this["ListaPZOdpady_WartoscVAT_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_WartoscVAT_Pozycja {
            get {
                return ((int)(this["ListaPZOdpady_WartoscVAT_Pozycja"]));
            }
            set {
                this["ListaPZOdpady_WartoscVAT_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("89")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_WartoscVAT_Szerokosc {
            get {
                return ((int)(this["ListaPZOdpady_WartoscVAT_Szerokosc"]));
            }
            set {
                this["ListaPZOdpady_WartoscVAT_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaPZOdpady_WartoscBrutto_Widoczna {
            get {
                return ((bool)(this["ListaPZOdpady_WartoscBrutto_Widoczna"]));
            }
            set {
                this["ListaPZOdpady_WartoscBrutto_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_WartoscBrutto_Pozycja {
            get {
                return ((int)(this["ListaPZOdpady_WartoscBrutto_Pozycja"]));
            }
            set {
                this["ListaPZOdpady_WartoscBrutto_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_WartoscBrutto_Szerokosc {
            get {
                return ((int)(this["ListaPZOdpady_WartoscBrutto_Szerokosc"]));
            }
            set {
                this["ListaPZOdpady_WartoscBrutto_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaPZOdpady_KolumnaNumerFVAT_Widoczna {
            get {
                return ((bool)(this["ListaPZOdpady_KolumnaNumerFVAT_Widoczna"]));
            }
            set {
                this["ListaPZOdpady_KolumnaNumerFVAT_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaNumerFVAT_Pozycja {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaNumerFVAT_Pozycja"]));
            }
            set {
                this["ListaPZOdpady_KolumnaNumerFVAT_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_KolumnaNumerFVAT_Szerokosc {
            get {
                return ((int)(this["ListaPZOdpady_KolumnaNumerFVAT_Szerokosc"]));
            }
            set {
                this["ListaPZOdpady_KolumnaNumerFVAT_Szerokosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ListaPZOdpady_SposobPlatnosci_Widoczna {
            get {
                return ((bool)(this["ListaPZOdpady_SposobPlatnosci_Widoczna"]));
            }
            set {
                this["ListaPZOdpady_SposobPlatnosci_Widoczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_SposobPlatnosci_Pozycja {
            get {
                return ((int)(this["ListaPZOdpady_SposobPlatnosci_Pozycja"]));
            }
            set {
                this["ListaPZOdpady_SposobPlatnosci_Pozycja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ListaPZOdpady_SposobPlatnosci_Szerokosc {
            get {
                return ((int)(this["ListaPZOdpady_SposobPlatnosci_Szerokosc"]));
            }
            set {
                this["ListaPZOdpady_SposobPlatnosci_Szerokosc"] = value;
            }
        }
    }
}

#pragma warning restore 1591
