namespace Allemex.Odpady
{
    /// <summary>
    /// A printed line of a waste issue document (xWZOdpady.PozycjeDrukowane).
    /// </summary>
    public class xWZOdpadyPozycja_ViewModel
    {
    }
}
