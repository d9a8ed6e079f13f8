/*
 * Wraps a single string status value for serialization.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe {
    public class SprawozdanieOdpadowe_Status_ViewModel {
        public string status { get; set; }
    }
}
