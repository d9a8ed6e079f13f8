namespace Allemex.Raporty
{
    /// <summary>The user the reports are made for.</summary>
    public static class Uzytkownik
    {
        public class DaneUzytkownika
        {
            public int Identyfikator { get; set; }
        }

        /// <summary>The logged-in user (identifier 0 when nobody has logged in).</summary>
        public static DaneUzytkownika Pobierz()
        {
            return new DaneUzytkownika { Identyfikator = Allemex.Dodatki.Uzytkownik.Zalogowany?.Id ?? 0 };
        }
    }
}
