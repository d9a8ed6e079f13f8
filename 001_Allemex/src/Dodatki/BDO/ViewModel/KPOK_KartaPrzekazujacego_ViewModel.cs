namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// A municipal waste transfer card (KPOK) as the sender lists it.
    /// </summary>
    public class KPOK_KartaPrzekazujacego_ViewModel
    {
        public string kpokId { get; set; }
        public string cardNumber { get; set; }
    }
}
