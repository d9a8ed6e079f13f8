namespace Allemex.Odpady
{
    /// <summary>The signed-in user's desk: who works at the program now.</summary>
    public static class Gabinet
    {
        /// <summary>The signed-in user (null when nobody is signed in).</summary>
        public static Allemex.Dodatki.Uzytkownik UzytkownikAktualny => Allemex.Dodatki.Uzytkownik.Zalogowany;
    }
}
