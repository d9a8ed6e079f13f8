/*
 * Carries one record's values as plain get/set properties with no logic of their own. For each of
 * six codes (CU, AL, FE, PB, ZN, SN) it holds a flag and an _Od/_Do decimal pair. Alongside these
 * are an id, text fields, three decimal amounts, two more flags, a DateTime and a list of
 * PozycjaCennika_KodOdpadu_ViewModel. Setters store whatever they are given, and nothing ties a
 * flag to its pair.
 */
namespace dsManagerAPI.ViewModel
{
    public class PozycjaCennika_ViewModel
    {
        private int _id;
        private string _nazwaTowaru;
        private string _kodTowaru;
        private bool _zawieraCU;
        private decimal _zawartoscCU_Od;
        private decimal _zawartoscCU_Do;
        private bool _zawieraAL;
        private decimal _zawartoscAL_Od;
        private decimal _zawartoscAL_Do;
        private bool _zawieraFE;
        private decimal _zawartoscFE_Od;
        private decimal _zawartoscFE_Do;
        private bool _zawieraPB;
        private decimal _zawartoscPB_Od;
        private decimal _zawartoscPB_Do;
        private bool _zawieraZN;
        private decimal _zawartoscZN_Od;
        private decimal _zawartoscZN_Do;
        private bool _zawieraSN;
        private decimal _zawartoscSN_Od;
        private decimal _zawartoscSN_Do;
        private decimal _cenaNetto;
        private decimal _cenaDetaliczna;
        private decimal _cenaHurtowa;
        private string _grupaTowaru;
        private bool _blokujZakupy;
        private bool _blokujZmianeCeny;
        private System.DateTime _dataUstalenia;
        private string _kodOdpadu;
        private string _rodzajOdpadu;
        private System.Collections.Generic.List<PozycjaCennika_KodOdpadu_ViewModel> _kodyOdpadow;

        /// <summary>
        /// Assigns nothing, so strings and KodyOdpadow start as null, flags as false, decimals as 0
        /// and DataUstalenia as DateTime.MinValue; assign a list before adding codes to
        /// KodyOdpadow.
        /// </summary>
        public PozycjaCennika_ViewModel()
        {
        }

        public int Id { get; set; }

        public string NazwaTowaru { get; set; }

        public string KodTowaru { get; set; }

        /// <summary>
        /// ZawieraCU is independent of the range below: setting ZawartoscCU_Od or _Do leaves it
        /// false unless a caller sets it too.
        /// </summary>
        public bool ZawieraCU { get; set; }

        /// <summary>
        /// No check keeps _Od at or below _Do, so storing 5 here while ZawartoscCU_Do is 3 is
        /// accepted as is; the same holds for the other five pairs.
        /// </summary>
        public decimal ZawartoscCU_Od
        {
            get => this._zawartoscCU_Od;
            set => this._zawartoscCU_Od = value;
        }

        public decimal ZawartoscCU_Do
        {
            get => this._zawartoscCU_Do;
            set => this._zawartoscCU_Do = value;
        }

        public bool ZawieraAL { get; set; }

        public decimal ZawartoscAL_Od
        {
            get => this._zawartoscAL_Od;
            set => this._zawartoscAL_Od = value;
        }

        public decimal ZawartoscAL_Do
        {
            get => this._zawartoscAL_Do;
            set => this._zawartoscAL_Do = value;
        }

        public bool ZawieraFE { get; set; }

        public decimal ZawartoscFE_Od
        {
            get => this._zawartoscFE_Od;
            set => this._zawartoscFE_Od = value;
        }

        public decimal ZawartoscFE_Do
        {
            get => this._zawartoscFE_Do;
            set => this._zawartoscFE_Do = value;
        }

        public bool ZawieraPB { get; set; }

        public decimal ZawartoscPB_Od
        {
            get => this._zawartoscPB_Od;
            set => this._zawartoscPB_Od = value;
        }

        public decimal ZawartoscPB_Do
        {
            get => this._zawartoscPB_Do;
            set => this._zawartoscPB_Do = value;
        }

        public bool ZawieraZN { get; set; }

        public decimal ZawartoscZN_Od
        {
            get => this._zawartoscZN_Od;
            set => this._zawartoscZN_Od = value;
        }

        public decimal ZawartoscZN_Do
        {
            get => this._zawartoscZN_Do;
            set => this._zawartoscZN_Do = value;
        }

        public bool ZawieraSN { get; set; }

        public decimal ZawartoscSN_Od
        {
            get => this._zawartoscSN_Od;
            set => this._zawartoscSN_Od = value;
        }

        public decimal ZawartoscSN_Do
        {
            get => this._zawartoscSN_Do;
            set => this._zawartoscSN_Do = value;
        }

        /// <summary>
        /// The three amounts are stored separately and none is derived from another, so changing
        /// CenaNetto leaves CenaDetaliczna and CenaHurtowa as they were.
        /// </summary>
        public decimal CenaNetto
        {
            get => this._cenaNetto;
            set => this._cenaNetto = value;
        }

        public decimal CenaDetaliczna
        {
            get => this._cenaDetaliczna;
            set => this._cenaDetaliczna = value;
        }

        public decimal CenaHurtowa
        {
            get => this._cenaHurtowa;
            set => this._cenaHurtowa = value;
        }

        public string GrupaTowaru { get; set; }

        public bool BlokujZakupy { get; set; }

        public bool BlokujZmianeCeny { get; set; }

        /// <summary>
        /// The value is stored exactly as passed, including its DateTime.Kind, with no conversion.
        /// </summary>
        public System.DateTime DataUstalenia
        {
            get => this._dataUstalenia;
            set => this._dataUstalenia = value;
        }

        public string KodOdpadu { get; set; }

        public string RodzajOdpadu { get; set; }

        /// <summary>
        /// The list reference is stored rather than copied, so later changes to the caller's list
        /// show through this property.
        /// </summary>
        public System.Collections.Generic.List<PozycjaCennika_KodOdpadu_ViewModel> KodyOdpadow { get; set; }
    }
}
