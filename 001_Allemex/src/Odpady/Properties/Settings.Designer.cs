using System.Diagnostics;
using System.Configuration;

namespace Allemex.Odpady.Properties
{
    public sealed partial class Settings : ApplicationSettingsBase
    {
        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaZPR_KolumnaKodOdpadu_Widoczna
        {
            get
            {
                return ((bool)(this["ListaZPR_KolumnaKodOdpadu_Widoczna"]));
            }

            set
            {
                this["ListaZPR_KolumnaKodOdpadu_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("3")]
        public int ListaZPR_KolumnaKodOdpadu_Pozycja
        {
            get
            {
                return ((int)(this["ListaZPR_KolumnaKodOdpadu_Pozycja"]));
            }

            set
            {
                this["ListaZPR_KolumnaKodOdpadu_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("75")]
        public int ListaZPR_KolumnaKodOdpadu_Szerokosc
        {
            get
            {
                return ((int)(this["ListaZPR_KolumnaKodOdpadu_Szerokosc"]));
            }

            set
            {
                this["ListaZPR_KolumnaKodOdpadu_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaZPR_KolumnaMasaPrzyjetych_Widoczna
        {
            get
            {
                return ((bool)(this["ListaZPR_KolumnaMasaPrzyjetych_Widoczna"]));
            }

            set
            {
                this["ListaZPR_KolumnaMasaPrzyjetych_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("4")]
        public int ListaZPR_KolumnaMasaPrzyjetych_Pozycja
        {
            get
            {
                return ((int)(this["ListaZPR_KolumnaMasaPrzyjetych_Pozycja"]));
            }

            set
            {
                this["ListaZPR_KolumnaMasaPrzyjetych_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("122")]
        public int ListaZPR_KolumnaMasaPrzyjetych_Szerokosc
        {
            get
            {
                return ((int)(this["ListaZPR_KolumnaMasaPrzyjetych_Szerokosc"]));
            }

            set
            {
                this["ListaZPR_KolumnaMasaPrzyjetych_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaZPR_KolumnaMasaPoddanych_Widoczna
        {
            get
            {
                return ((bool)(this["ListaZPR_KolumnaMasaPoddanych_Widoczna"]));
            }

            set
            {
                this["ListaZPR_KolumnaMasaPoddanych_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("5")]
        public int ListaZPR_KolumnaMasaPoddanych_Pozycja
        {
            get
            {
                return ((int)(this["ListaZPR_KolumnaMasaPoddanych_Pozycja"]));
            }

            set
            {
                this["ListaZPR_KolumnaMasaPoddanych_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("110")]
        public int ListaZPR_KolumnaMasaPoddanych_Szerokosc
        {
            get
            {
                return ((int)(this["ListaZPR_KolumnaMasaPoddanych_Szerokosc"]));
            }

            set
            {
                this["ListaZPR_KolumnaMasaPoddanych_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaZPR_KolumnaProces_Widoczna
        {
            get
            {
                return ((bool)(this["ListaZPR_KolumnaProces_Widoczna"]));
            }

            set
            {
                this["ListaZPR_KolumnaProces_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("6")]
        public int ListaZPR_KolumnaProces_Pozycja
        {
            get
            {
                return ((int)(this["ListaZPR_KolumnaProces_Pozycja"]));
            }

            set
            {
                this["ListaZPR_KolumnaProces_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("75")]
        public int ListaZPR_KolumnaProces_Szerokosc
        {
            get
            {
                return ((int)(this["ListaZPR_KolumnaProces_Szerokosc"]));
            }

            set
            {
                this["ListaZPR_KolumnaProces_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("148")]
        public int ListaKEOAGD_KolumnaNumer_Szerokosc
        {
            get
            {
                return ((int)(this["ListaKEOAGD_KolumnaNumer_Szerokosc"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaNumer_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaKEOAGD_KolumnaDataWystawienia_Widoczna
        {
            get
            {
                return ((bool)(this["ListaKEOAGD_KolumnaDataWystawienia_Widoczna"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaDataWystawienia_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("1")]
        public int ListaKEOAGD_KolumnaDataWystawienia_Pozycja
        {
            get
            {
                return ((int)(this["ListaKEOAGD_KolumnaDataWystawienia_Pozycja"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaDataWystawienia_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("136")]
        public int ListaKEOAGD_KolumnaDataWystawienia_Szerokosc
        {
            get
            {
                return ((int)(this["ListaKEOAGD_KolumnaDataWystawienia_Szerokosc"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaDataWystawienia_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaKEOAGD_KolumnaKodOdpadu_Widoczna
        {
            get
            {
                return ((bool)(this["ListaKEOAGD_KolumnaKodOdpadu_Widoczna"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaKodOdpadu_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("2")]
        public int ListaKEOAGD_KolumnaKodOdpadu_Pozycja
        {
            get
            {
                return ((int)(this["ListaKEOAGD_KolumnaKodOdpadu_Pozycja"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaKodOdpadu_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("132")]
        public int ListaKEOAGD_KolumnaKodOdpadu_Szerokosc
        {
            get
            {
                return ((int)(this["ListaKEOAGD_KolumnaKodOdpadu_Szerokosc"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaKodOdpadu_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaKEOAGD_KolumnaRodzajOdpadu_Widoczna
        {
            get
            {
                return ((bool)(this["ListaKEOAGD_KolumnaRodzajOdpadu_Widoczna"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaRodzajOdpadu_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("3")]
        public int ListaKEOAGD_KolumnaRodzajOdpadu_Pozycja
        {
            get
            {
                return ((int)(this["ListaKEOAGD_KolumnaRodzajOdpadu_Pozycja"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaRodzajOdpadu_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("160")]
        public int ListaKEOAGD_KolumnaRodzajOdpadu_Szerokosc
        {
            get
            {
                return ((int)(this["ListaKEOAGD_KolumnaRodzajOdpadu_Szerokosc"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaRodzajOdpadu_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaKEOAGD_KolumnaKomentarz_Widoczna
        {
            get
            {
                return ((bool)(this["ListaKEOAGD_KolumnaKomentarz_Widoczna"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaKomentarz_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("4")]
        public int ListaKEOAGD_KolumnaKomentarz_Pozycja
        {
            get
            {
                return ((int)(this["ListaKEOAGD_KolumnaKomentarz_Pozycja"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaKomentarz_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("115")]
        public int ListaKEOAGD_KolumnaKomentarz_Szerokosc
        {
            get
            {
                return ((int)(this["ListaKEOAGD_KolumnaKomentarz_Szerokosc"]));
            }

            set
            {
                this["ListaKEOAGD_KolumnaKomentarz_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("0")]
        public int ListaMagazynow_KolumnaNazwa_Pozycja
        {
            get
            {
                return ((int)(this["ListaMagazynow_KolumnaNazwa_Pozycja"]));
            }

            set
            {
                this["ListaMagazynow_KolumnaNazwa_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("153")]
        public int ListaMagazynow_KolumnaNazwa_Szerokosc
        {
            get
            {
                return ((int)(this["ListaMagazynow_KolumnaNazwa_Szerokosc"]));
            }

            set
            {
                this["ListaMagazynow_KolumnaNazwa_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("1")]
        public int ListaMagazynow_KolumnaOpis_Pozycja
        {
            get
            {
                return ((int)(this["ListaMagazynow_KolumnaOpis_Pozycja"]));
            }

            set
            {
                this["ListaMagazynow_KolumnaOpis_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("218")]
        public int ListaMagazynow_KolumnaOpis_Szerokosc
        {
            get
            {
                return ((int)(this["ListaMagazynow_KolumnaOpis_Szerokosc"]));
            }

            set
            {
                this["ListaMagazynow_KolumnaOpis_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("124")]
        public int ListaPMMOdpady_KolumnaNumer_Szerokosc
        {
            get
            {
                return ((int)(this["ListaPMMOdpady_KolumnaNumer_Szerokosc"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaNumer_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaPMMOdpady_KolumnaDataWystawienia_Widoczna
        {
            get
            {
                return ((bool)(this["ListaPMMOdpady_KolumnaDataWystawienia_Widoczna"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaDataWystawienia_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("1")]
        public int ListaPMMOdpady_KolumnaDataWystawienia_Pozycja
        {
            get
            {
                return ((int)(this["ListaPMMOdpady_KolumnaDataWystawienia_Pozycja"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaDataWystawienia_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("95")]
        public int ListaPMMOdpady_KolumnaDataWystawienia_Szerokosc
        {
            get
            {
                return ((int)(this["ListaPMMOdpady_KolumnaDataWystawienia_Szerokosc"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaDataWystawienia_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaPMMOdpady_KolumnaMagazynZrodlowy_Widoczna
        {
            get
            {
                return ((bool)(this["ListaPMMOdpady_KolumnaMagazynZrodlowy_Widoczna"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaMagazynZrodlowy_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("2")]
        public int ListaPMMOdpady_KolumnaMagazynZrodlowy_Pozycja
        {
            get
            {
                return ((int)(this["ListaPMMOdpady_KolumnaMagazynZrodlowy_Pozycja"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaMagazynZrodlowy_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("101")]
        public int ListaPMMOdpady_KolumnaMagazynZrodlowy_Szerokosc
        {
            get
            {
                return ((int)(this["ListaPMMOdpady_KolumnaMagazynZrodlowy_Szerokosc"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaMagazynZrodlowy_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaPMMOdpady_KolumnaMagazynDocelowy_Widoczna
        {
            get
            {
                return ((bool)(this["ListaPMMOdpady_KolumnaMagazynDocelowy_Widoczna"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaMagazynDocelowy_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("3")]
        public int ListaPMMOdpady_KolumnaMagazynDocelowy_Pozycja
        {
            get
            {
                return ((int)(this["ListaPMMOdpady_KolumnaMagazynDocelowy_Pozycja"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaMagazynDocelowy_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("101")]
        public int ListaPMMOdpady_KolumnaMagazynDocelowy_Szerokosc
        {
            get
            {
                return ((int)(this["ListaPMMOdpady_KolumnaMagazynDocelowy_Szerokosc"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaMagazynDocelowy_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaPMMOdpady_KolumnaMasaOdpadow_Widoczna
        {
            get
            {
                return ((bool)(this["ListaPMMOdpady_KolumnaMasaOdpadow_Widoczna"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaMasaOdpadow_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("4")]
        public int ListaPMMOdpady_KolumnaMasaOdpadow_Pozycja
        {
            get
            {
                return ((int)(this["ListaPMMOdpady_KolumnaMasaOdpadow_Pozycja"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaMasaOdpadow_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("101")]
        public int ListaPMMOdpady_KolumnaMasaOdpadow_Szerokosc
        {
            get
            {
                return ((int)(this["ListaPMMOdpady_KolumnaMasaOdpadow_Szerokosc"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaMasaOdpadow_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaPMMOdpady_KolumnaKosztMagazynowy_Widoczna
        {
            get
            {
                return ((bool)(this["ListaPMMOdpady_KolumnaKosztMagazynowy_Widoczna"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaKosztMagazynowy_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("5")]
        public int ListaPMMOdpady_KolumnaKosztMagazynowy_Pozycja
        {
            get
            {
                return ((int)(this["ListaPMMOdpady_KolumnaKosztMagazynowy_Pozycja"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaKosztMagazynowy_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("118")]
        public int ListaPMMOdpady_KolumnaKosztMagazynowy_Szerokosc
        {
            get
            {
                return ((int)(this["ListaPMMOdpady_KolumnaKosztMagazynowy_Szerokosc"]));
            }

            set
            {
                this["ListaPMMOdpady_KolumnaKosztMagazynowy_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("False")]
        public bool PZOdpady_DrukujKomentarz
        {
            get
            {
                return ((bool)(this["PZOdpady_DrukujKomentarz"]));
            }

            set
            {
                this["PZOdpady_DrukujKomentarz"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("88")]
        public int ListaWZSprzet_KolumnaNumer_Szerokosc
        {
            get
            {
                return ((int)(this["ListaWZSprzet_KolumnaNumer_Szerokosc"]));
            }

            set
            {
                this["ListaWZSprzet_KolumnaNumer_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaWZSprzet_KolumnaDataWystawienia_Widoczna
        {
            get
            {
                return ((bool)(this["ListaWZSprzet_KolumnaDataWystawienia_Widoczna"]));
            }

            set
            {
                this["ListaWZSprzet_KolumnaDataWystawienia_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("1")]
        public int ListaWZSprzet_KolumnaDataWystawienia_Pozycja
        {
            get
            {
                return ((int)(this["ListaWZSprzet_KolumnaDataWystawienia_Pozycja"]));
            }

            set
            {
                this["ListaWZSprzet_KolumnaDataWystawienia_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("92")]
        public int ListaWZSprzet_KolumnaDataWystawienia_Szerokosc
        {
            get
            {
                return ((int)(this["ListaWZSprzet_KolumnaDataWystawienia_Szerokosc"]));
            }

            set
            {
                this["ListaWZSprzet_KolumnaDataWystawienia_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaWZSprzet_KolumnaKontrahent_Widoczna
        {
            get
            {
                return ((bool)(this["ListaWZSprzet_KolumnaKontrahent_Widoczna"]));
            }

            set
            {
                this["ListaWZSprzet_KolumnaKontrahent_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("2")]
        public int ListaWZSprzet_KolumnaKontrahent_Pozycja
        {
            get
            {
                return ((int)(this["ListaWZSprzet_KolumnaKontrahent_Pozycja"]));
            }

            set
            {
                this["ListaWZSprzet_KolumnaKontrahent_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("75")]
        public int ListaWZSprzet_KolumnaKontrahent_Szerokosc
        {
            get
            {
                return ((int)(this["ListaWZSprzet_KolumnaKontrahent_Szerokosc"]));
            }

            set
            {
                this["ListaWZSprzet_KolumnaKontrahent_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaWZSprzet_KolumnaMagazyn_Widoczna
        {
            get
            {
                return ((bool)(this["ListaWZSprzet_KolumnaMagazyn_Widoczna"]));
            }

            set
            {
                this["ListaWZSprzet_KolumnaMagazyn_Widoczna"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("3")]
        public int ListaWZSprzet_KolumnaMagazyn_Pozycja
        {
            get
            {
                return ((int)(this["ListaWZSprzet_KolumnaMagazyn_Pozycja"]));
            }

            set
            {
                this["ListaWZSprzet_KolumnaMagazyn_Pozycja"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("75")]
        public int ListaWZSprzet_KolumnaMagazyn_Szerokosc
        {
            get
            {
                return ((int)(this["ListaWZSprzet_KolumnaMagazyn_Szerokosc"]));
            }

            set
            {
                this["ListaWZSprzet_KolumnaMagazyn_Szerokosc"] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting(), DefaultSettingValue("True")]
        public bool ListaWZSprzet_KolumnaIlosc_Widoczna
        {
            get
            {
                return ((bool)(this["ListaWZSprzet_KolumnaIlosc_Widoczna"]));
            }

            set
            {
                this["ListaWZSprzet_KolumnaIlosc_Widoczna"] = value;
            }
        }
    }
}
