namespace Allemex.Dodatki
{
    /// <summary>
    /// Whether a warehouse row is an entry made before the operation (a receipt on stock: Tak) or
    /// not; stored as the row's document type in the operations tree.
    /// </summary>
    public enum StalePrzed
    {
        Nie = 0,
        Tak = 1
    }
}
