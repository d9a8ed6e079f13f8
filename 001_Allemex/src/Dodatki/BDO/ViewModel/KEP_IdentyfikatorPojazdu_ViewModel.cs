using Refit;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// A pair of identifiers for one vehicle, one from the dismantling station and one from the
    /// collection point; either may be null when the other side does not apply.
    /// </summary>
    public class KEP_IdentyfikatorPojazdu_ViewModel
    {
        private string _dismantleReceivedVehicleId;
        private string _collectingReceivedVehicleId;

        /// <summary>
        /// Identyfikator pojazdu przyjętego do stacji demontażu z instalacji przetwarzania
        /// </summary>
        public string dismantleReceivedVehicleId { get => _dismantleReceivedVehicleId; set => _dismantleReceivedVehicleId = value; }
        /// <summary>
        /// Identyfikator pojazdu przyjętego do przetwarzania z punktu zbierania
        /// </summary>
        public string collectingReceivedVehicleId { get => _collectingReceivedVehicleId; set => _collectingReceivedVehicleId = value; }
    }
}
