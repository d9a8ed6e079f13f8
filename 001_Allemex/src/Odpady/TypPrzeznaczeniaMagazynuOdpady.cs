namespace Allemex.Odpady
{
    /// <summary>What a transfer card's (xKPO) storage is for: ordinary storage or collection (zbiórka).</summary>
    public enum TypPrzeznaczeniaMagazynuOdpady
    {
        Magazynowanie = 0,
        Zbiorka = 1
    }
}
