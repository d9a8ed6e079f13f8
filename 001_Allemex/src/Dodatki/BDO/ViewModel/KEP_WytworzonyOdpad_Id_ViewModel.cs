using Refit;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Carries only the produced-waste identifier, for calls that need just the record key.
    /// </summary>
    public class KEP_WytworzonyOdpad_Id_ViewModel
    {
        private string _dismantleProducedWasteId;
        /// <summary>
        /// Identyfikator rekordu odpadu powstałego w wyniku demontażu pojazdu (DismantleProducedWasteId)
        /// </summary>
        public string dismantleProducedWasteId { get => _dismantleProducedWasteId; set => _dismantleProducedWasteId = value; }
    }
}
