namespace Allemex.Odpady
{
    /// <summary>The step of a container's round a history record tells of.</summary>
    public enum Kontener_Proces
    {
        Odbior,
        Zwrot
    }

    /// <summary>What happened to the container at a pickup: left full with its load, or emptied.</summary>
    public enum Kontener_Pozycja_Odbior
    {
        Zdepowany,
        Oproznony
    }
}
