/*
 * Holds a detached copy of one equipment entry of a waste-transfer document, with default values
 * suited to a new, unsaved entry: empty strings, zero amounts, -1 for ids, the current time for
 * Data and fresh related objects. PrzepiszDane fills every property from an xKPO_Sprzet model, and
 * the model-taking constructor simply runs it. The properties store and return their values and
 * nothing more, so all consistency between fields is up to the caller.
 */
using DevExpress.Xpo;
using System;
using DevExpress.Data.Filtering;
using Allemex.Dodatki;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics;
using Newtonsoft.Json;
using Allemex.Odpady;
using DevExpress.XtraEditors.Controls;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
    public class xKPO_Sprzet_ViewModel
    {
        /// <summary>
        /// Each backing field is hidden from the debugger's variable view so that only the matching
        /// public property shows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UUID = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PKWUiU = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NumerGrupy = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NazwaGrupy = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _GrupaTowaru = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NumerRodzaju = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NazwaRodzaju = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Masa = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Flaga = 0;
        /// <summary>
        /// Read once, when the object is created, so two instances built a moment apart get
        /// different values; PrzepiszDane then overwrites it with the model's date.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _Data = DateTime.Now;
        /// <summary>
        /// The related objects start as new instances, so a freshly built view model has non-null
        /// KEZSEiE, KEO and Wprowadzajacy until a setter or PrzepiszDane replaces them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private KEZSEiE _KEZSEiE = new KEZSEiE();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private xKEO _KEO = new xKEO();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Typ = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ZrodloPochodzenia = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _CenaNetto = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _WartoscNetto = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Jednostka = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Magazyn = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Oddzial = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _OpisTowaru = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Komentarz = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IloscSztuk = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NumerRejestracyjny = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KodOdpadu = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RodzajOdpadu = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _CenaZrodlowa = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Allemex.Kontrahenci.xKontrahent _Wprowadzajacy = new Kontrahenci.xKontrahent();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _BezEwidencji = false;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _KosztMagazynowy = 0;
        /// <summary>
        /// The three source-document numbers start at -1 and the two source UUIDs empty, and they
        /// keep these values until a setter or PrzepiszDane assigns them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IdPozycjiDokumentuZrodlowego = -1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TypDokumentuZrodlowego = -1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IdDokumentuZrodlowego = -1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UUID_DokumentuZrodlowego = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UUID_PozycjiDokumentuZrodlowego = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Nowa = false;
        /// <summary>
        /// The field initializer gives 0, but the empty constructor sets Id to -1 after it, while
        /// all other fields keep their initial values.
        /// </summary>
        public xKPO_Sprzet_ViewModel() => _Id = -1;

        /// <summary>
        /// The field initializers run first and PrzepiszDane then overwrites every one of them, so
        /// none of the defaults survive; a null model throws on the first read of xModel.Id.
        /// </summary>
        public xKPO_Sprzet_ViewModel(xKPO_Sprzet xModel) => PrzepiszDane(xModel);

        /// <summary>
        /// Can also be called on an existing instance to reload it, because it assigns all
        /// thirty-six properties; values are passed through the setters unchanged, with no
        /// conversion, validation or cloning done here.
        /// </summary>
        public void PrzepiszDane(xKPO_Sprzet xModel)
        {
            // Id is copied as well, so after this call the instance refers to the same record as
            // the model rather than keeping -1.
            Id = xModel.Id;
            UUID = xModel.UUID;
            PKWUiU = xModel.PKWUiU;
            NumerGrupy = xModel.NumerGrupy;
            NazwaGrupy = xModel.NazwaGrupy;
            GrupaTowaru = xModel.GrupaTowaru;
            NumerRodzaju = xModel.NumerRodzaju;
            NazwaRodzaju = xModel.NazwaRodzaju;
            Masa = xModel.Masa;
            Flaga = xModel.Flaga;
            Data = xModel.Data;
            // The model's related objects are assigned as they are, so any null held by the model
            // replaces the non-null defaults.
            KEZSEiE = xModel.KEZSEiE;
            KEO = xModel.KEO;
            Typ = xModel.Typ;
            ZrodloPochodzenia = xModel.ZrodloPochodzenia;
            CenaNetto = xModel.CenaNetto;
            WartoscNetto = xModel.WartoscNetto;
            Jednostka = xModel.Jednostka;
            Magazyn = xModel.Magazyn;
            Oddzial = xModel.Oddzial;
            OpisTowaru = xModel.OpisTowaru;
            Komentarz = xModel.Komentarz;
            IloscSztuk = xModel.IloscSztuk;
            NumerRejestracyjny = xModel.NumerRejestracyjny;
            KodOdpadu = xModel.KodOdpadu;
            RodzajOdpadu = xModel.RodzajOdpadu;
            CenaZrodlowa = xModel.CenaZrodlowa;
            Wprowadzajacy = xModel.Wprowadzajacy;
            BezEwidencji = xModel.BezEwidencji;
            KosztMagazynowy = xModel.KosztMagazynowy;
            IdPozycjiDokumentuZrodlowego = xModel.IdPozycjiDokumentuZrodlowego;
            TypDokumentuZrodlowego = xModel.TypDokumentuZrodlowego;
            IdDokumentuZrodlowego = xModel.IdDokumentuZrodlowego;
            UUID_DokumentuZrodlowego = xModel.UUID_DokumentuZrodlowego;
            UUID_PozycjiDokumentuZrodlowego = xModel.UUID_PozycjiDokumentuZrodlowego;
            Nowa = xModel.Nowa;
        }

        /// <summary>
        /// Every property is a plain get and set on its backing field, with no validation and no
        /// change notification, so a UI bound to this object is not told about changes made in
        /// code.
        /// </summary>
        public int Id { get => _Id; set => _Id = value; }
        public string UUID { get => _UUID; set => _UUID = value; }
        public string PKWUiU { get => _PKWUiU; set => _PKWUiU = value; }
        public string NumerGrupy { get => _NumerGrupy; set => _NumerGrupy = value; }
        public string NazwaGrupy { get => _NazwaGrupy; set => _NazwaGrupy = value; }
        public string GrupaTowaru { get => _GrupaTowaru; set => _GrupaTowaru = value; }
        public string NumerRodzaju { get => _NumerRodzaju; set => _NumerRodzaju = value; }
        public string NazwaRodzaju { get => _NazwaRodzaju; set => _NazwaRodzaju = value; }
        /// <summary>
        /// Masa is stored as given, and this class does not derive it from any other field.
        /// </summary>
        public decimal Masa { get => _Masa; set => _Masa = value; }
        public int Flaga { get => _Flaga; set => _Flaga = value; }
        public DateTime Data { get => _Data; set => _Data = value; }
        public KEZSEiE KEZSEiE { get => _KEZSEiE; set => _KEZSEiE = value; }
        public xKEO KEO { get => _KEO; set => _KEO = value; }
        public int Typ { get => _Typ; set => _Typ = value; }
        public int ZrodloPochodzenia { get => _ZrodloPochodzenia; set => _ZrodloPochodzenia = value; }
        public decimal CenaNetto { get => _CenaNetto; set => _CenaNetto = value; }
        /// <summary>
        /// WartoscNetto is not computed from CenaNetto and IloscSztuk; setting CenaNetto to 10 and
        /// IloscSztuk to 3 leaves it at whatever it held before.
        /// </summary>
        public decimal WartoscNetto { get => _WartoscNetto; set => _WartoscNetto = value; }
        public string Jednostka { get => _Jednostka; set => _Jednostka = value; }
        public int Magazyn { get => _Magazyn; set => _Magazyn = value; }
        public int Oddzial { get => _Oddzial; set => _Oddzial = value; }
        public string OpisTowaru { get => _OpisTowaru; set => _OpisTowaru = value; }
        public string Komentarz { get => _Komentarz; set => _Komentarz = value; }
        public int IloscSztuk { get => _IloscSztuk; set => _IloscSztuk = value; }
        public string NumerRejestracyjny { get => _NumerRejestracyjny; set => _NumerRejestracyjny = value; }
        public string KodOdpadu { get => _KodOdpadu; set => _KodOdpadu = value; }
        public string RodzajOdpadu { get => _RodzajOdpadu; set => _RodzajOdpadu = value; }
        public decimal CenaZrodlowa { get => _CenaZrodlowa; set => _CenaZrodlowa = value; }
        /// <summary>
        /// The setter accepts null, which replaces the xKontrahent created by the field
        /// initializer.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Wprowadzajacy { get => _Wprowadzajacy; set => _Wprowadzajacy = value; }
        public bool BezEwidencji { get => _BezEwidencji; set => _BezEwidencji = value; }
        public decimal KosztMagazynowy { get => _KosztMagazynowy; set => _KosztMagazynowy = value; }
        public int IdPozycjiDokumentuZrodlowego { get => _IdPozycjiDokumentuZrodlowego; set => _IdPozycjiDokumentuZrodlowego = value; }
        public int TypDokumentuZrodlowego { get => _TypDokumentuZrodlowego; set => _TypDokumentuZrodlowego = value; }
        public int IdDokumentuZrodlowego { get => _IdDokumentuZrodlowego; set => _IdDokumentuZrodlowego = value; }
        public string UUID_DokumentuZrodlowego { get => _UUID_DokumentuZrodlowego; set => _UUID_DokumentuZrodlowego = value; }
        public string UUID_PozycjiDokumentuZrodlowego { get => _UUID_PozycjiDokumentuZrodlowego; set => _UUID_PozycjiDokumentuZrodlowego = value; }
        /// <summary>
        /// Nowa is only stored here; it starts false in both constructors unless the model supplies
        /// true.
        /// </summary>
        public bool Nowa { get => _Nowa; set => _Nowa = value; }
    }
}
