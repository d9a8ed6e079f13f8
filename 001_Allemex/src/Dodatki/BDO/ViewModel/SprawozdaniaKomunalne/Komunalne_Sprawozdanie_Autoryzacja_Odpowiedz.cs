/*
 * Holds an access token, its token type and expiresIn, an integer whose unit the class does not
 * fix.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_Sprawozdanie_Autoryzacja_Odpowiedz
    {
        public string accessToken { get; set; }
        public string tokenType { get; set; }
        public int expiresIn { get; set; }
    }
}
