namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Waste processed at a dismantling station (KEP card entry).
    /// </summary>
    public class KEP_OdpadPrzetworzony_ViewModel
    {
        public string dismantleProcessedWasteId { get; set; }
    }
}
