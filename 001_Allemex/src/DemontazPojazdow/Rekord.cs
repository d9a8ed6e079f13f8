namespace Allemex.DemontazPojazdow
{
    /// <summary>How a record window works: adding a new record or editing the one it is given.</summary>
    public enum Rekord
    {
        Dodaj = 0,
        Edytuj = 1
    }
}
