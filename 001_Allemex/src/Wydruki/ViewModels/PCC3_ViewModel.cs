/*
 * Holds the values of a PCC-3 tax declaration in private fields, each exposed through a get/set
 * property that adds no validation or change notification, so a read returns exactly what was last
 * assigned. Related flags, such as the two purpose flags or the two entity-kind flags, are stored
 * independently and nothing here keeps them consistent. The taxpayer, its registered-office
 * address and the attachment party each keep their own separate fields, and nothing is copied
 * between them. The numbered entity-type properties are computed from RodzajPodmiotu on every read
 * rather than stored. No call order is required, because any property may be set or read at any
 * time.
 */
using DevExpress.XtraPrinting.Native.BarCode;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraReports.UI;
using System;

namespace Allemex.Wydruki.ViewModels
{
    /// <summary>
    /// The PCC-3 form's values; each property keeps what is written into its backing field.
    /// </summary>
    public class PCC3_ViewModel
    {
        private bool _Cel_Zlozenie = true;
        /// <summary>
        /// Starts false and is independent of _Cel_Zlozenie, so setting it does not clear the
        /// submission flag; a caller can end up with both true or both false.
        /// </summary>
        private bool _Cel_Korekta;
        /// <summary>
        /// Initialised true, but nothing links it to _Identyfikator, so the flag and the stored
        /// identifier can disagree.
        /// </summary>
        private bool _Pesel = true;
        /// <summary>
        /// Holds the default value of its type until a caller assigns it.
        /// </summary>
        private IdentyFikatorPodatkowy _Identyfikator;
        /// <summary>
        /// Holds default(DateTime), the smallest DateTime value, until set, so an unset date is not
        /// distinguishable from a deliberate one.
        /// </summary>
        private DateTime _DataCzynnosci;
        private string _UrzadSkarbowy;
        /// <summary>
        /// Defaults to 0, and with 0 or any value outside 1 to 5, every RodzajPodmiotu_n property
        /// reads false.
        /// </summary>
        private int _RodzajPodmiotu;
        /// <summary>
        /// Both kind flags start false, and setting one does not clear the other.
        /// </summary>
        private bool _OsobaFizyczna;
        private bool _OsobaPrawna;
        private string _Podatnik_NazwaPelna;
        private string _Podatnik_NazwaSkrocona;
        /// <summary>
        /// First address block (Adres_), kept apart from the AdresSiedziby_ block below, with every
        /// string null until assigned.
        /// </summary>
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
        /// <summary>
        /// Registered-office block; filling it leaves the Adres_ fields unchanged.
        /// </summary>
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
        /// <summary>
        /// Both decimals start at 0, and the tax is stored as given rather than derived from the
        /// contract value.
        /// </summary>
        private decimal _WartoscUmowy;
        private decimal _WartoscPodatku;
        private string _Podatnik_Imie;
        private string _Podatnik_Nazwisko;
        private string _Reprezentant_1_Imie;
        private string _Reprezentant_1_Nazwisko;
        private string _Reprezentant_2_Imie;
        private string _Reprezentant_2_Nazwisko;
        /// <summary>
        /// Two separate counters that both start at 0; neither is calculated from the other.
        /// </summary>
        private int _Zalaczniki;
        private int _Zalacznik;
        /// <summary>
        /// The attachment party's own kind flags, identifier and names, independent of the main
        /// taxpayer's fields, so setting one group never changes the other.
        /// </summary>
        private bool _Zalacznik_OsobaFizyczna;
        private bool _Zalacznik_OsobaPrawna;
        private IdentyFikatorPodatkowy _Zalacznik_Identyfikator;
        private string _Zalacznik_NazwaPelna;
        private string _Zalacznik_NazwaSkrocona;

        /// <summary>
        /// The body is empty, so a new instance has only the field initialisers applied:
        /// _Cel_Zlozenie and _Pesel are true, and every other field holds its type's default.
        /// </summary>
        public PCC3_ViewModel()
        {
          
        }
        /// <summary>
        /// Each member holds what is written; a new form is a submission (Cel_Zlozenie) of a
        /// taxpayer identified by PESEL.
        /// </summary>
        public bool Cel_Zlozenie { get { return _Cel_Zlozenie; } set { _Cel_Zlozenie = value; } }
        public bool Cel_Korekta { get { return _Cel_Korekta; } set { _Cel_Korekta = value; } }
        public bool Pesel { get { return _Pesel; } set { _Pesel = value; } }
        public IdentyFikatorPodatkowy Identyfikator { get { return _Identyfikator; } set { _Identyfikator = value; } }
        /// <summary>
        /// The expression-bodied accessors read and write the field just as the block-bodied ones
        /// do.
        /// </summary>
        public DateTime DataCzynnosci { get => _DataCzynnosci; set => _DataCzynnosci = value; }
        public string UrzadSkarbowy { get { return _UrzadSkarbowy; } set { _UrzadSkarbowy = value; } }
        public int RodzajPodmiotu { get { return _RodzajPodmiotu; } set { _RodzajPodmiotu = value; } }
        /// <summary>
        /// RodzajPodmiotu_1 to RodzajPodmiotu_5: the entity-type checkbox of RodzajPodmiotu's
        /// number.
        /// </summary>
        public bool RodzajPodmiotu_1 { get { return RodzajPodmiotu == 1; } }
        /// <summary>
        /// Example: after RodzajPodmiotu = 3, RodzajPodmiotu_3 reads true and _1, _2, _4 and _5
        /// read false; changing RodzajPodmiotu moves the true value at once, since nothing is
        /// cached.
        /// </summary>
        public bool RodzajPodmiotu_2 { get { return RodzajPodmiotu == 2; } }
        public bool RodzajPodmiotu_3 { get { return RodzajPodmiotu == 3; } }
        public bool RodzajPodmiotu_4 { get { return RodzajPodmiotu == 4; } }
        public bool RodzajPodmiotu_5 { get { return RodzajPodmiotu == 5; } }
        /// <summary>
        /// Reads and writes _OsobaFizyczna only; OsobaPrawna is not updated to match.
        /// </summary>
        public bool OsobaFizyczna { get { return _OsobaFizyczna; } set { _OsobaFizyczna = value; } }
        public bool OsobaPrawna { get { return _OsobaPrawna; } set { _OsobaPrawna = value; } }
        public string Podatnik_NazwaPelna { get { return _Podatnik_NazwaPelna; } set { _Podatnik_NazwaPelna = value; } }
        public string Podatnik_NazwaSkrocona { get { return _Podatnik_NazwaSkrocona; } set { _Podatnik_NazwaSkrocona = value; } }
        public string Adres_Kraj { get { return _Adres_Kraj; } set { _Adres_Kraj = value; } }
        public string Adres_Wojewodztwo { get { return _Adres_Wojewodztwo; } set { _Adres_Wojewodztwo = value; } }
        public string Adres_Powiat { get { return _Adres_Powiat; } set { _Adres_Powiat = value; } }
        public string Adres_Gmina { get { return _Adres_Gmina; } set { _Adres_Gmina = value; } }
        public string Adres_Ulica { get { return _Adres_Ulica; } set { _Adres_Ulica = value; } }
        public string Adres_NrDomu { get { return _Adres_NrDomu; } set { _Adres_NrDomu = value; } }
        public string Adres_NrLokalu { get { return _Adres_NrLokalu; } set { _Adres_NrLokalu = value; } }
        public string Adres_Miejscowosc { get { return _Adres_Miejscowosc; } set { _Adres_Miejscowosc = value; } }
        public string Adres_KodPocztowy { get { return _Adres_KodPocztowy; } set { _Adres_KodPocztowy = value; } }
        public string Adres_Poczta { get { return _Adres_Poczta; } set { _Adres_Poczta = value; } }
        public string AdresSiedziby_Kraj { get { return _AdresSiedziby_Kraj; } set { _AdresSiedziby_Kraj = value; } }
        public string AdresSiedziby_Wojewodztwo { get { return _AdresSiedziby_Wojewodztwo; } set { _AdresSiedziby_Wojewodztwo = value; } }
        public string AdresSiedziby_Powiat { get { return _AdresSiedziby_Powiat; } set { _AdresSiedziby_Powiat = value; } }
        public string AdresSiedziby_Gmina { get { return _AdresSiedziby_Gmina; } set { _AdresSiedziby_Gmina = value; } }
        public string AdresSiedziby_Ulica { get { return _AdresSiedziby_Ulica; } set { _AdresSiedziby_Ulica = value; } }
        public string AdresSiedziby_NrDomu { get { return _AdresSiedziby_NrDomu; } set { _AdresSiedziby_NrDomu = value; } }
        public string AdresSiedziby_NrLokalu { get { return _AdresSiedziby_NrLokalu; } set { _AdresSiedziby_NrLokalu = value; } }
        public string AdresSiedziby_Miejscowosc { get { return _AdresSiedziby_Miejscowosc; } set { _AdresSiedziby_Miejscowosc = value; } }
        public string AdresSiedziby_KodPocztowy { get { return _AdresSiedziby_KodPocztowy; } set { _AdresSiedziby_KodPocztowy = value; } }
        public string AdresSiedziby_Poczta { get { return _AdresSiedziby_Poczta; } set { _AdresSiedziby_Poczta = value; } }
        public string TrescUmowy { get { return _TrescUmowy; } set { _TrescUmowy = value; } }
        /// <summary>
        /// WartoscUmowy and WartoscPodatku are set independently, so a caller must supply both
        /// values.
        /// </summary>
        public decimal WartoscUmowy { get => _WartoscUmowy; set => _WartoscUmowy = value; }
        public decimal WartoscPodatku { get => _WartoscPodatku; set => _WartoscPodatku = value; }
        /// <summary>
        /// Separate first-name and surname fields for the taxpayer and for two representatives, all
        /// null until assigned.
        /// </summary>
        public string Podatnik_Imie { get { return _Podatnik_Imie; } set { _Podatnik_Imie = value; } }
        public string Podatnik_Nazwisko { get { return _Podatnik_Nazwisko; } set { _Podatnik_Nazwisko = value; } }
        public string Reprezentant_1_Imie { get { return _Reprezentant_1_Imie; } set { _Reprezentant_1_Imie = value; } }
        public string Reprezentant_1_Nazwisko { get { return _Reprezentant_1_Nazwisko; } set { _Reprezentant_1_Nazwisko = value; } }
        public string Reprezentant_2_Imie { get { return _Reprezentant_2_Imie; } set { _Reprezentant_2_Imie = value; } }
        public string Reprezentant_2_Nazwisko { get { return _Reprezentant_2_Nazwisko; } set { _Reprezentant_2_Nazwisko = value; } }
        /// <summary>
        /// Plain stored count with no bounds check, so negative values are kept as given.
        /// </summary>
        public int Zalaczniki { get { return _Zalaczniki; } set { _Zalaczniki = value; } }
        public string Zalaczniki_Format { get { return null; } }
        public int Zalacznik { get { return _Zalacznik; } set { _Zalacznik = value; } }
        /// <summary>
        /// Attachment flags, like the main OsobaFizyczna and OsobaPrawna pair, are not kept
        /// mutually exclusive.
        /// </summary>
        public bool Zalacznik_OsobaFizyczna { get { return _Zalacznik_OsobaFizyczna; } set { _Zalacznik_OsobaFizyczna = value; } }
        public bool Zalacznik_OsobaPrawna { get { return _Zalacznik_OsobaPrawna; } set { _Zalacznik_OsobaPrawna = value; } }
        public IdentyFikatorPodatkowy Zalacznik_Identyfikator { get { return _Zalacznik_Identyfikator; } set { _Zalacznik_Identyfikator = value; } }
        public string Zalacznik_NazwaPelna { get { return _Zalacznik_NazwaPelna; } set { _Zalacznik_NazwaPelna = value; } }
        public string Zalacznik_NazwaSkrocona { get { return _Zalacznik_NazwaSkrocona; } set { _Zalacznik_NazwaSkrocona = value; } }

        /// <summary>
        /// Being static, it reads no instance property, so correction, preview and export choices,
        /// dates, amounts and contract text reach it only through these parameters.
        /// </summary>
        public static DevExpress.XtraReports.UI.XtraReport Drukuj(bool Korekta, bool Podglad, bool Eksport, DateTime DataWystawienia, decimal WartoscNetto, decimal WartoscPodatku, string TrescUmowy)
        {
            return null;
        }
    }
}
