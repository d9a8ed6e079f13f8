/*
 * Bundles a KEO_ViewModel, a page of accepted entries and collectedSum. The sum is a stored value,
 * not added up from the collectedKeos items, and both references default to null.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEO_PozycjePrzyjete_Odpowiedz_ViewModel
    {
        private decimal _collectedSum;
        private KEO_ViewModel _keoDto;
        private KEO_PozycjePrzyjete_ViewModel _collectedKeos;
        public decimal collectedSum
        {
            get {return _collectedSum;}
            set { _collectedSum = value; }
        }
        public KEO_ViewModel keoDto
        {
            get {return _keoDto;}
            set { _keoDto = value;}
        }
        public KEO_PozycjePrzyjete_ViewModel collectedKeos
        {
            get { return _collectedKeos; }
            set { _collectedKeos = value;}
        }
    }
}
