/*
 * Groups a report id with a client id and client secret, all strings.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe {
    public class SprawozdanieOdpadowe_Token_Zapytanie_ViewModel {
        public string reportId { get; set; }
        public string clientId { get; set; }
        public string clientSecret { get; set; }
    }
}
