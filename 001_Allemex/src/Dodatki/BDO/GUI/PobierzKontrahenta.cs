namespace Allemex.Dodatki.BDO.GUI
{
    /// <summary>
    /// The catalogue the KPO download window asks for a contractor: it returns the chosen one, or
    /// null when none was chosen.
    /// </summary>
    public delegate object PobierzKontrahenta();

    /// <summary>
    /// The catalogue the KPO download window asks for a place of business (MPD): it returns the
    /// chosen one, or null when none was chosen.
    /// </summary>
    public delegate object PobierzMPD();
}
