/*
 * Pairs a KEO_ViewModel header with one page of forwarded entries and two decimal mass totals. The
 * totals are stored as given, not computed from the items, so nothing here keeps them consistent
 * with forwardedForwardedKeos.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEO_PozycjePrzekazane_Odpowiedz_ViewModel
    {
        private decimal _countryWasteMass;
        private decimal _abroadWasteMass;
        private KEO_ViewModel _keoDto;
        private KEO_PozycjePrzekazane_ViewModel _forwardedForwardedKeos;
        public decimal countryWasteMass
        {
            get { return _countryWasteMass; }
            set { _countryWasteMass = value; }
        }
        public decimal abroadWasteMass
        {
            get { return _abroadWasteMass; }
            set { _abroadWasteMass = value; }
        }
        public KEO_ViewModel keoDto
        {
            get { return _keoDto; }
            set { _keoDto = value; }
        }
        /// <summary>
        /// This is null until assigned, so callers that read its items must check it first.
        /// </summary>
        public KEO_PozycjePrzekazane_ViewModel forwardedForwardedKeos
        {
            get { return _forwardedForwardedKeos; }
            set { _forwardedForwardedKeos = value; }
        }
    }
}
