/*
 * Joins a KEO_ViewModel with a page of generated entries and two decimal sums. Neither sum is
 * computed here from the generatedKeos items; wasteMassServicesSum and wasteMassSum keep whatever
 * values are assigned, and both are 0 by default.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEO_PozycjeWytworzone_Odpowiedz_ViewModel
    {
        private decimal _wasteMassServicesSum;
        private decimal _wasteMassSum;
        private KEO_ViewModel _keoDto;
        private KEO_PozycjeWytworzone_ViewModel _generatedKeos;
        public decimal wasteMassServicesSum
        {
            get { return _wasteMassServicesSum; }
            set { _wasteMassServicesSum = value; }
        }
        public decimal wasteMassSum
        {
            get { return _wasteMassSum; }
            set { _wasteMassSum = value; }
        }
        public KEO_ViewModel keoDto
        {
            get { return _keoDto; }
            set { _keoDto = value; }
        }
        /// <summary>
        /// Its type inherits BDO_Lista_BaseViewModel and adds the item list.
        /// </summary>
        public KEO_PozycjeWytworzone_ViewModel generatedKeos
        {
            get { return _generatedKeos; }
            set { _generatedKeos = value; }
        }
    }
}
