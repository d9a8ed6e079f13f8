namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Carries only the event identifier, which is null until set and is needed to save the event.
    /// </summary>
    public class KEZSEIE_GospodarowanieSprzetem_Id_ViewModel
    {
        /// <summary>
        /// ID zdarzenia, w ramach którego gospodarowano sprzętem.
        /// ID potrzebne do zapisu zdarzenia.
        /// </summary>
        public string kezsEquipmentManagementId { get; set; }
    }
}
