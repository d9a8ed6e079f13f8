namespace Allemex.Dodatki
{
    /// <summary>
    /// Called with the new state of a switch (e.g. unlocking a list's settings).
    /// </summary>
    public delegate void BooleanHandler(bool Wartosc);
}
