namespace Allemex.Dodatki.BDO.GUI.Komunalne
{
    /// <summary>
    /// The action the list of collectors' municipal reports runs to bring the chosen report up to date.
    /// </summary>
    public delegate void GenerujSprawozdanie();
}
