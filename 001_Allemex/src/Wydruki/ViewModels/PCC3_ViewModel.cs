using DevExpress.XtraPrinting.Native.BarCode;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraReports.UI;
using System;

namespace Allemex.Wydruki.ViewModels
{
    /// <summary>
    /// Backing fields feed no property except DataCzynnosci, WartoscUmowy and WartoscPodatku, and
    /// nothing ever assigns them, so every instance reports fixed values.
    /// </summary>
    public class PCC3_ViewModel
    {
        private bool _Cel_Zlozenie;
        private bool _Cel_Korekta;
        private bool _Pesel;
        private IdentyFikatorPodatkowy _Identyfikator;
        private DateTime _DataCzynnosci;
        private string _UrzadSkarbowy;
        private int _RodzajPodmiotu;
        private bool _OsobaFizyczna;
        private bool _OsobaPrawna;
        private string _Podatnik_NazwaPelna;
        private string _Podatnik_NazwaSkrocona;
        private string _Adres_Kraj;
        private string _Adres_Wojewodztwo;
        private string _Adres_Powiat;
        private string _Adres_Gmina;
        private string _Adres_Ulica;
        private string _Adres_NrDomu;
        private string _Adres_NrLokalu;
        private string _Adres_Miejscowosc;
        private string _Adres_KodPocztowy;
        private string _Adres_Poczta;
        private string _AdresSiedziby_Kraj;
        private string _AdresSiedziby_Wojewodztwo;
        private string _AdresSiedziby_Powiat;
        private string _AdresSiedziby_Gmina;
        private string _AdresSiedziby_Ulica;
        private string _AdresSiedziby_NrDomu;
        private string _AdresSiedziby_NrLokalu;
        private string _AdresSiedziby_Miejscowosc;
        private string _AdresSiedziby_KodPocztowy;
        private string _AdresSiedziby_Poczta;
        private string _TrescUmowy;
        private decimal _WartoscUmowy;
        private decimal _WartoscPodatku;
        private string _Podatnik_Imie;
        private string _Podatnik_Nazwisko;
        private string _Reprezentant_1_Imie;
        private string _Reprezentant_1_Nazwisko;
        private string _Reprezentant_2_Imie;
        private string _Reprezentant_2_Nazwisko;
        private int _Zalaczniki;
        private int _Zalacznik;
        private bool _Zalacznik_OsobaFizyczna;
        private bool _Zalacznik_OsobaPrawna;
        private IdentyFikatorPodatkowy _Zalacznik_Identyfikator;
        private string _Zalacznik_NazwaPelna;
        private string _Zalacznik_NazwaSkrocona;

        public PCC3_ViewModel()
        {
          
        }
        /// <summary>
        /// Setters in this class discard the assigned value, so a write followed by a read never
        /// round-trips. A report bound here sees the fixed getter result.
        /// </summary>
        public bool Cel_Zlozenie { get { return true; } set { } }
        public bool Cel_Korekta { get { return true; } set { } }
        public bool Pesel { get { return true; } set { } }
        /// <summary>
        /// Always null; a report expression dereferencing Identyfikator must handle that.
        /// </summary>
        public IdentyFikatorPodatkowy Identyfikator { get { return null; } set { } }
        /// <summary>
        /// Returns the backing field, which no setter writes, so it is always default(DateTime).
        /// </summary>
        public DateTime DataCzynnosci { get => _DataCzynnosci; set { } }
        public string UrzadSkarbowy { get { return null; } set { } }
        public int RodzajPodmiotu { get { return 0; } set { } }
        /// <summary>
        /// RodzajPodmiotu_1 to RodzajPodmiotu_5 each return true regardless of RodzajPodmiotu, so
        /// every entity-type checkbox prints as selected at once.
        /// </summary>
        public bool RodzajPodmiotu_1 { get { return true; } }
        public bool RodzajPodmiotu_2 { get { return true; } }
        public bool RodzajPodmiotu_3 { get { return true; } }
        public bool RodzajPodmiotu_4 { get { return true; } }
        public bool RodzajPodmiotu_5 { get { return true; } }
        /// <summary>
        /// OsobaFizyczna and OsobaPrawna both return true, so a form bound here marks both at the
        /// same time.
        /// </summary>
        public bool OsobaFizyczna { get { return true; } set { } }
        public bool OsobaPrawna { get { return true; } set { } }
        public string Podatnik_NazwaPelna { get { return null; } set { } }
        public string Podatnik_NazwaSkrocona { get { return null; } set { } }
        public string Adres_Kraj { get { return null; } set { } }
        public string Adres_Wojewodztwo { get { return null; } set { } }
        public string Adres_Powiat { get { return null; } set { } }
        public string Adres_Gmina { get { return null; } set { } }
        public string Adres_Ulica { get { return null; } set { } }
        public string Adres_NrDomu { get { return null; } set { } }
        public string Adres_NrLokalu { get { return null; } set { } }
        public string Adres_Miejscowosc { get { return null; } set { } }
        public string Adres_KodPocztowy { get { return null; } set { } }
        public string Adres_Poczta { get { return null; } set { } }
        public string AdresSiedziby_Kraj { get { return null; } set { } }
        public string AdresSiedziby_Wojewodztwo { get { return null; } set { } }
        public string AdresSiedziby_Powiat { get { return null; } set { } }
        public string AdresSiedziby_Gmina { get { return null; } set { } }
        public string AdresSiedziby_Ulica { get { return null; } set { } }
        public string AdresSiedziby_NrDomu { get { return null; } set { } }
        public string AdresSiedziby_NrLokalu { get { return null; } set { } }
        public string AdresSiedziby_Miejscowosc { get { return null; } set { } }
        public string AdresSiedziby_KodPocztowy { get { return null; } set { } }
        public string AdresSiedziby_Poczta { get { return null; } set { } }
        public string TrescUmowy { get { return null; } set { } }
        /// <summary>
        /// Returns the backing field, which no setter writes, so it is always 0m.
        /// </summary>
        public decimal WartoscUmowy { get => _WartoscUmowy; set { } }
        public decimal WartoscPodatku { get => _WartoscPodatku; set { } }
        public string Podatnik_Imie { get { return null; } set { } }
        public string Podatnik_Nazwisko { get { return null; } set { } }
        public string Reprezentant_1_Imie { get { return null; } set { } }
        public string Reprezentant_1_Nazwisko { get { return null; } set { } }
        public string Reprezentant_2_Imie { get { return null; } set { } }
        public string Reprezentant_2_Nazwisko { get { return null; } set { } }
        /// <summary>
        /// Zalaczniki and Zalacznik both return 0 whatever is assigned.
        /// </summary>
        public int Zalaczniki { get { return 0; } set { } }
        /// <summary>
        /// Read-only and always null; it does not derive anything from Zalaczniki.
        /// </summary>
        public string Zalaczniki_Format { get { return null; } }
        public int Zalacznik { get { return 0; } set { } }
        /// <summary>
        /// Both return true at the same time, matching the taxpayer's OsobaFizyczna and OsobaPrawna
        /// pair.
        /// </summary>
        public bool Zalacznik_OsobaFizyczna { get { return true; } set { } }
        public bool Zalacznik_OsobaPrawna { get { return true; } set { } }
        public IdentyFikatorPodatkowy Zalacznik_Identyfikator { get { return null; } set { } }
        public string Zalacznik_NazwaPelna { get { return null; } set { } }
        public string Zalacznik_NazwaSkrocona { get { return null; } set { } }

        /// <summary>
        /// Static, so it reads no instance state; the arguments are its only inputs. It always
        /// returns null, so callers must check before showing a preview or exporting.
        /// </summary>
        public static DevExpress.XtraReports.UI.XtraReport Drukuj(bool Korekta, bool Podglad, bool Eksport, DateTime DataWystawienia, decimal WartoscNetto, decimal WartoscPodatku, string TrescUmowy)
        {
            return null;
        }
    }
}
