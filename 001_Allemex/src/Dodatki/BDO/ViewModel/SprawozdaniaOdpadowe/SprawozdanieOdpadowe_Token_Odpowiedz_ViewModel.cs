/*
 * Holds an access token, its type, and expiresIn as an integer.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe {
    public class SprawozdanieOdpadowe_Token_Odpowiedz_ViewModel {
        public string accessToken { get; set; }
        public string tokenType { get; set; }
        public int expiresIn { get; set; }
    }
}
