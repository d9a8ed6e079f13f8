namespace Allemex.Zasoby.Properties {
    /// <summary>
    ///   Klasa zasobu wymagająca zastosowania typizacji, do wyszukiwania zlokalizowanych ciągów itp.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą narzędzia StronglyTypedResourceBuilder
    // klasa za pomocą narzędzia, takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, edytuj plik ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager użyte przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Allemex.Zasoby.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą wartość CurrentUICulture wątku bieżącego dla wszystkich
        ///   przypadków przeszukiwania zasobów, które używają tej klasy zasobu wymagającego zastosowania typizacji.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Blad_BrakDostepu {
            get {
                return ResourceManager.GetString("Blad_BrakDostepu", resourceCulture);
            }
        }
        
        public static string Blad_BrakIlosci {
            get {
                return ResourceManager.GetString("Blad_BrakIlosci", resourceCulture);
            }
        }
        
        public static string Blad_BrakKoduOdpadu {
            get {
                return ResourceManager.GetString("Blad_BrakKoduOdpadu", resourceCulture);
            }
        }
        
        public static string Blad_BrakKontrahenta {
            get {
                return ResourceManager.GetString("Blad_BrakKontrahenta", resourceCulture);
            }
        }
        
        public static string Blad_BrakUzytkownika {
            get {
                return ResourceManager.GetString("Blad_BrakUzytkownika", resourceCulture);
            }
        }
        
        public static string Blad_DEMO_LiczbaDokumentow {
            get {
                return ResourceManager.GetString("Blad_DEMO_LiczbaDokumentow", resourceCulture);
            }
        }
        
        public static string Blad_DokumentNieIstnieje {
            get {
                return ResourceManager.GetString("Blad_DokumentNieIstnieje", resourceCulture);
            }
        }
        
        public static string Blad_FPOM_Ustawienia_AutomatycznaZmianaCen {
            get {
                return ResourceManager.GetString("Blad_FPOM_Ustawienia_AutomatycznaZmianaCen", resourceCulture);
            }
        }
        
        public static string Blad_JednaSeriaNumeracji {
            get {
                return ResourceManager.GetString("Blad_JednaSeriaNumeracji", resourceCulture);
            }
        }
        
        public static string Blad_Magazyn_UsuwanieDokumentu {
            get {
                return ResourceManager.GetString("Blad_Magazyn_UsuwanieDokumentu", resourceCulture);
            }
        }
        
        public static string Blad_Magazyn_UsuwaniePozycjiDokumentu {
            get {
                return ResourceManager.GetString("Blad_Magazyn_UsuwaniePozycjiDokumentu", resourceCulture);
            }
        }
        
        public static string Blad_NieWybrano {
            get {
                return ResourceManager.GetString("Blad_NieWybrano", resourceCulture);
            }
        }
        
        public static string Blad_NieWybrano_ZuzytegoSprzetu {
            get {
                return ResourceManager.GetString("Blad_NieWybrano_ZuzytegoSprzetu", resourceCulture);
            }
        }
        
        public static string Blad_NieWybranoDokumentow {
            get {
                return ResourceManager.GetString("Blad_NieWybranoDokumentow", resourceCulture);
            }
        }
        
        public static string Blad_NieWybranoJednostki {
            get {
                return ResourceManager.GetString("Blad_NieWybranoJednostki", resourceCulture);
            }
        }
        
        public static string Blad_NieWybranoKasy {
            get {
                return ResourceManager.GetString("Blad_NieWybranoKasy", resourceCulture);
            }
        }
        
        public static string Blad_NieWybranoMagazynu {
            get {
                return ResourceManager.GetString("Blad_NieWybranoMagazynu", resourceCulture);
            }
        }
        
        public static string Blad_NieWybranoStawkiVAT {
            get {
                return ResourceManager.GetString("Blad_NieWybranoStawkiVAT", resourceCulture);
            }
        }
        
        public static string Blad_TenSamMiesiac {
            get {
                return ResourceManager.GetString("Blad_TenSamMiesiac", resourceCulture);
            }
        }
        
        public static string Blad_ZmniejszeniePonizejWydania {
            get {
                return ResourceManager.GetString("Blad_ZmniejszeniePonizejWydania", resourceCulture);
            }
        }
        
        public static string Dokumenty_BO {
            get {
                return ResourceManager.GetString("Dokumenty_BO", resourceCulture);
            }
        }
        
        public static string Dokumenty_DemontazPojazdow {
            get {
                return ResourceManager.GetString("Dokumenty_DemontazPojazdow", resourceCulture);
            }
        }
        
        public static string Dokumenty_DWOdpady {
            get {
                return ResourceManager.GetString("Dokumenty_DWOdpady", resourceCulture);
            }
        }
        
        public static string Dokumenty_FakturaWE {
            get {
                return ResourceManager.GetString("Dokumenty_FakturaWE", resourceCulture);
            }
        }
        
        public static string Dokumenty_FPOM {
            get {
                return ResourceManager.GetString("Dokumenty_FPOM", resourceCulture);
            }
        }
        
        public static string Dokumenty_KPO {
            get {
                return ResourceManager.GetString("Dokumenty_KPO", resourceCulture);
            }
        }
        
        public static string Dokumenty_PW {
            get {
                return ResourceManager.GetString("Dokumenty_PW", resourceCulture);
            }
        }
        
        public static string Dokumenty_PZ {
            get {
                return ResourceManager.GetString("Dokumenty_PZ", resourceCulture);
            }
        }
        
        public static string Dokumenty_RWOdpady {
            get {
                return ResourceManager.GetString("Dokumenty_RWOdpady", resourceCulture);
            }
        }
        
        public static string Dokumenty_WZ {
            get {
                return ResourceManager.GetString("Dokumenty_WZ", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap edit_add {
            get {
                object obj = ResourceManager.GetObject("edit_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap editdelete {
            get {
                object obj = ResourceManager.GetObject("editdelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap help {
            get {
                object obj = ResourceManager.GetObject("help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Info_AktualizacjaBazy {
            get {
                return ResourceManager.GetString("Info_AktualizacjaBazy", resourceCulture);
            }
        }
        
        public static string Info_BrakUprawnien_Dodawanie {
            get {
                return ResourceManager.GetString("Info_BrakUprawnien_Dodawanie", resourceCulture);
            }
        }
        
        public static string Info_BrakUprawnien_Usuwanie {
            get {
                return ResourceManager.GetString("Info_BrakUprawnien_Usuwanie", resourceCulture);
            }
        }
        
        public static string Info_PrzywroconoListe {
            get {
                return ResourceManager.GetString("Info_PrzywroconoListe", resourceCulture);
            }
        }
        
        public static string Info_ResetListy {
            get {
                return ResourceManager.GetString("Info_ResetListy", resourceCulture);
            }
        }
        
        public static string Info_WeryfikacjaLicencji {
            get {
                return ResourceManager.GetString("Info_WeryfikacjaLicencji", resourceCulture);
            }
        }
        
        public static string Info_ZakonczonoGenerowanieKPO {
            get {
                return ResourceManager.GetString("Info_ZakonczonoGenerowanieKPO", resourceCulture);
            }
        }
        
        public static string Info_ZakonczonoPomyslnie {
            get {
                return ResourceManager.GetString("Info_ZakonczonoPomyslnie", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap messagebox_info {
            get {
                object obj = ResourceManager.GetObject("messagebox_info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap modyfikuj16 {
            get {
                object obj = ResourceManager.GetObject("modyfikuj16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Pytanie_DokumentBezPozycji {
            get {
                return ResourceManager.GetString("Pytanie_DokumentBezPozycji", resourceCulture);
            }
        }
        
        public static string Pytanie_GenerowanieKPO_Drukuj {
            get {
                return ResourceManager.GetString("Pytanie_GenerowanieKPO_Drukuj", resourceCulture);
            }
        }
        
        public static string Pytanie_Kontrahent_ZnalezionoKOD {
            get {
                return ResourceManager.GetString("Pytanie_Kontrahent_ZnalezionoKOD", resourceCulture);
            }
        }
        
        public static string Pytanie_Kontrahent_ZnalezionoNIP {
            get {
                return ResourceManager.GetString("Pytanie_Kontrahent_ZnalezionoNIP", resourceCulture);
            }
        }
        
        public static string Pytanie_Kontrahent_ZnalezionoPesel {
            get {
                return ResourceManager.GetString("Pytanie_Kontrahent_ZnalezionoPesel", resourceCulture);
            }
        }
        
        public static string Pytanie_KPO_ZmianaKoduOdpadu {
            get {
                return ResourceManager.GetString("Pytanie_KPO_ZmianaKoduOdpadu", resourceCulture);
            }
        }
        
        public static string Pytanie_PZOdpady_OdwolanieWeryfikacji {
            get {
                return ResourceManager.GetString("Pytanie_PZOdpady_OdwolanieWeryfikacji", resourceCulture);
            }
        }
        
        public static string Pytanie_ResetListy {
            get {
                return ResourceManager.GetString("Pytanie_ResetListy", resourceCulture);
            }
        }
        
        public static string Pytanie_UsunDokument {
            get {
                return ResourceManager.GetString("Pytanie_UsunDokument", resourceCulture);
            }
        }
        
        public static string Pytanie_UsunPozycjeDokumentu {
            get {
                return ResourceManager.GetString("Pytanie_UsunPozycjeDokumentu", resourceCulture);
            }
        }
        
        public static string Pytanie_UsunSerie {
            get {
                return ResourceManager.GetString("Pytanie_UsunSerie", resourceCulture);
            }
        }
        
        public static string Slowniki_Budowa {
            get {
                return ResourceManager.GetString("Slowniki_Budowa", resourceCulture);
            }
        }
    }
}
