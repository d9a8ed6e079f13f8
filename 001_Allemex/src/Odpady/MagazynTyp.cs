namespace Allemex.Odpady
{
    /// <summary>
    /// Kind of a warehouse: an ordinary one, or that of a plant preparing equipment for reuse
    /// (whose opening balances record reuse instead of recycling).
    /// </summary>
    public enum MagazynTyp
    {
        Zwykly = 0,
        ZAKLAD_POLECAJACY = 1
    }
}
