namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// The action a tree element runs when it is chosen.
    /// </summary>
    public delegate void Wykonaj();
}
