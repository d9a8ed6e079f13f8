namespace Allemex.Dodatki
{
    /// <summary>
    /// What the server answered when a warehouse row was sent to it; stored as an int in the row's
    /// Wyslano. 0 is a row not sent yet.
    /// </summary>
    public enum EStatusWysylki
    {
        NIE_WYSŁANO = 0,
        WYSŁANO = 1,
        PROBLEM_AUTORYZACJI = 2,
        PROBLEM_KONFLITKU = 3,
        BŁĄD = 4
    }
}
