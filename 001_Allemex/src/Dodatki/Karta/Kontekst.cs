namespace Allemex.Dodatki.Karta.Klient
{
    /// <summary>The context of a card window's work with the register: how many files it has saved.</summary>
    public class Kontekst
    {
        public int Pliki { get; set; }
    }
}
