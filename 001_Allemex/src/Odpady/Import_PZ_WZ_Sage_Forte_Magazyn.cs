namespace Allemex.Odpady
{
    /// <summary>
    /// A warehouse of the external accounting system the PZ/WZ import reads documents from: its
    /// number there, symbol and name.
    /// </summary>
    public class SageForte_Magazyn
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }

        public override string ToString() => string.IsNullOrEmpty(Symbol) ? Nazwa : Symbol + " " + Nazwa;
    }
}
