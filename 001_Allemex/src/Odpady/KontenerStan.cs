namespace Allemex.Odpady
{
    /// <summary>Where a container is: in the warehouse or placed at a customer (Kontener.Stan).</summary>
    public enum KontenerStan
    {
        Magazyn,
        Wystawiony
    }
}
