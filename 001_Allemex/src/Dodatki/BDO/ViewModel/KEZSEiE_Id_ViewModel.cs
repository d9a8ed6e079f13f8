namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Names a KEZSEiE card (used electrical equipment).
    /// </summary>
    public class KEZSEiE_Id_ViewModel
    {
        public string kezsId { get; set; }
    }
}
