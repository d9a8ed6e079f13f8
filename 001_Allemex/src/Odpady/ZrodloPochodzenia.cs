namespace Allemex.Odpady
{
    /// <summary>
    /// Where the equipment of an intake line comes from, as the line window lists it (its combo
    /// shows the names in this order; the index is the code kept in the line's int
    /// ZrodloPochodzenia). Codes 0 and 1 are the ones ZrodloPochodzenia_Opis labels; for EU and
    /// import origins the commission option is not offered.
    /// </summary>
    public enum ZrodloPochodzenia
    {
        OdpadZebrany = 0,
        PoddanyPZP = 1,
        UE = 2,
        Import = 3
    }
}
