namespace Allemex.Odpady
{
    /// <summary>
    /// The town of a container's location (Kontener.LokalizacjaMiasto, made from its text
    /// Lokalizacja_Miasto), as the container printouts show it: plain or in brackets.
    /// </summary>
    public class MiastoLokalizacji
    {
        public MiastoLokalizacji(string miasto)
        {
            Miasto = miasto;
        }

        public string Miasto { get; }

        /// <summary>The town in brackets, e.g. "(Gdańsk)".</summary>
        public string MiastoWNawiasie => "(" + Miasto + ")";
    }
}
