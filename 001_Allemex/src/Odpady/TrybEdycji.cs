namespace Allemex.Odpady
{
    /// <summary>How an editor window was opened: for a new document or to change a stored one.</summary>
    public enum TrybEdycji
    {
        Zwykla,
        Dodac,
        Modyfikowac
    }
}
