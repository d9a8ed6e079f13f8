namespace Allemex.Odpady
{
    /// <summary>
    /// The console of operations: when one is set, documents print through its blank forms
    /// instead of printing themselves. Nothing in the program sets one.
    /// </summary>
    public static class Konsola
    {
        public static IOperacjeKonsoli Operacje { get; set; }
    }

    public interface IOperacjeKonsoli
    {
        void DrukujBlankiety(ProtokolSprzedazyBS_Korekta Dokument, bool Podglad = true);
    }
}
