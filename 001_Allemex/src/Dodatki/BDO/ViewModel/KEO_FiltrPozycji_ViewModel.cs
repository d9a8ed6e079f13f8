/*
 * Carries a keoId and a ParametryStronnicowania_ViewModel together as one request object; both
 * properties only store and return their backing fields, and both default to null.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEO_FiltrPozycji_ViewModel
    {
        private string _keoId;
        private ParametryStronnicowania_ViewModel _paginationParameters;
        public string keoId
        {
            get { return _keoId; }
            set { _keoId = value; }
        }
        public ParametryStronnicowania_ViewModel paginationParameters
        {
            get { return _paginationParameters; }
            set { _paginationParameters = value; }
        }
    }
}
