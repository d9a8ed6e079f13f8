namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One entry of a KEO card's data.
    /// </summary>
    public class KEO_DaneKarty_Pozycja_ViewModel
    {
    }
}
