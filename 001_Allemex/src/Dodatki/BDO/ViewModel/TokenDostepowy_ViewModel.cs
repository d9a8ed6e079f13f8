/*
 * Holds a received access token with its type and expiry value.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class TokenDostepowy_ViewModel
    {
        public string AccessToken { get; set; }
        public string TokenType { get; set; }
        public int ExpiresIn { get; set; }
    }
}
