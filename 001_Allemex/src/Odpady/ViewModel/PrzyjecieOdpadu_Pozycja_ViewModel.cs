namespace Allemex.Odpady.ViewModel {
    /// <summary>
    /// A printed line of a waste intake (PrzyjecieOdpadu.PozycjeDrukowane).
    /// </summary>
    public class PrzyjecieOdpadu_Pozycja_ViewModel {
    }
}
