namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// An equipment group card of a KEZSEiE card.
    /// </summary>
    public class KEZSEiE_GrupaSprzetu_ViewModel
    {
        public string kezsId { get; set; }
    }
}
