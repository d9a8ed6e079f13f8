namespace Allemex.Odpady
{
    /// <summary>
    /// A line of a waste record card (xKEO.Pozycje, EwidencjaUproszczona, DrukowanePozycje).
    /// </summary>
    public class xKEO_Pozycja
    {
    }
}
