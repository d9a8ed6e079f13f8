namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// The state of the long operation shown in the progress window: whether the user stopped it
    /// and whether it is still running; the operation reads the flags as it goes.
    /// </summary>
    public static class xtraListaPowiadomien
    {
        public static PoleceniaOperacji Polecenia { get; } = new PoleceniaOperacji();
    }

    /// <summary>
    /// Flags of the running operation.
    /// </summary>
    public class PoleceniaOperacji
    {
        public bool Przerwano { get; set; }
        public bool WykonujeOperacje { get; set; }
    }
}
