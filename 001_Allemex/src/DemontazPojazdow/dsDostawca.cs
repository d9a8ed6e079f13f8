namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Where a record's data comes from. Its number prefixes the record's identifier at that
    /// source ("&lt;number&gt;:&lt;uuid&gt;").
    /// </summary>
    public enum dsDostawca
    {
        BDO = 1
    }
}
