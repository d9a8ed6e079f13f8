namespace Allemex.Dokumenty
{
    /// <summary>
    /// The signed-in user as the documents name their issuer.
    /// </summary>
    public static class Uzytkownik
    {
        /// <summary>The signed-in user's full name; empty when nobody is signed in.</summary>
        public static string ImieNazwiskoStanowisko()
        {
            return Allemex.Dodatki.Uzytkownik.Zalogowany?.PelnaNazwa ?? "";
        }
    }
}
