/*
 * Holds one waste-code row made of an integer identifier, code and type strings, several boolean
 * flags that all start true, and two masses. The masses pass through setters that round to three
 * decimals away from zero. Their backing fields are excluded from JSON, so serialization sees only
 * the rounded values.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Net.Http;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Generator_Dzial_XII
    {
        #region KodOdpadu

        #region KodOdpadu_Identyfikator
        public int KodOdpadu_Identyfikator { get; set; }
        #endregion
        #region KodOdpadu_Kod
        public string KodOdpadu_Kod { get; set; }
        #endregion
        #region KodOdpadu_Rodzaj
        public string KodOdpadu_Rodzaj { get; set; }
        #endregion

        #endregion
        #region KodEx
        /// <summary>
        /// Starts true like every other flag here, so a caller must set it to false explicitly when
        /// it does not apply.
        /// </summary>
        public bool KodEx { get; set; } = true;
        #endregion
        #region KodEx_Opis
        public string KodEx_Opis { get; set; }
        #endregion
        #region ZmianaNaBezpieczny
        public bool ZmianaNaBezpieczny { get; set; } = true;
        #endregion
        #region ZmianaNaBezpieczny_RodzajOdpadu
        public string ZmianaNaBezpieczny_RodzajOdpadu { get; set; }
        #endregion
        #region Strumien_Komunalne
        public bool Strumien_Komunalne_Grupa20 { get; set; } = true;
        public bool Strumien_Komunalne_PozaGrupa20 { get; set; } = true;
        #endregion
        #region Strumien_Pozostale
        public bool Strumien_Pozostale { get; set; } = true;
        #endregion
        #region MasaOdpadow
        [JsonIgnore]
        private decimal _MasaOdpadow;
        public decimal MasaOdpadow
        {
            get { return _MasaOdpadow; }
            // Rounds on every set, so a read can differ from what was written: 2.0005 reads back
            // as 2.001 and 2.0004 as 2.000.
            set { _MasaOdpadow = Math.Round(value, 3, MidpointRounding.AwayFromZero); }
        }
        #endregion
        #region SuchaMasaOdpadow
        [JsonIgnore]
        private decimal _SuchaMasaOdpadow;
        public decimal SuchaMasaOdpadow
        {
            get { return _SuchaMasaOdpadow; }
            // Follows the same rule as MasaOdpadow, so 0.0015 is stored as 0.002.
            set { _SuchaMasaOdpadow = Math.Round(value, 3, MidpointRounding.AwayFromZero); }
        }
        #endregion
    }
}
