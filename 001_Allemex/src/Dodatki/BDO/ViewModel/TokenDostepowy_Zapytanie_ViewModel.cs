/*
 * Holds an eupId with a client id and secret for a token request.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class TokenDostepowy_Zapytanie_ViewModel
    {
        public string eupId { get; set; }
        public string clientId { get; set; }
        public string clientSecret { get; set; }
    }
}
