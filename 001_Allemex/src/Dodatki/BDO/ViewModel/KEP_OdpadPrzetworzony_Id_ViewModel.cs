namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Names an entry of processed waste of a KEP card.
    /// </summary>
    public class KEP_OdpadPrzetworzony_Id_ViewModel
    {
        public string dismantleProcessedWasteId { get; set; }
    }
}
