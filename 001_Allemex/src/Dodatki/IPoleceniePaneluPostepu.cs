namespace Allemex.Dodatki
{
    /// <summary>
    /// Polecenie wykonywane w panelu postępu.
    /// </summary>
    public interface IPoleceniePaneluPostepu
    {
        /// <summary>
        /// Set to true to cancel the command; the command itself has to check this flag, because
        /// setting it stops nothing by itself.
        /// </summary>
        bool Anulowano { get; set; }
    }
}
