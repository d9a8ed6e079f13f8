/*
 * Gathers the fields for a new record as settable properties: string identifiers, a numeric waste
 * code, a decimal mass and optional details.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPOK_Tworzenie_ViewModel
    {
        public string kpokId { get; set; }

        public string carrierCompanyId { get; set; }

        public string receiverCompanyId { get; set; }

        public string receiverEupId { get; set; }

        public string communeId { get; set; }

        public string communeArea { get; set; }

        /// <summary>
        /// Decimal keeps the mass free of binary floating-point rounding.
        /// </summary>
        public decimal wasteMass { get; set; }

        public int wasteCodeId { get; set; }

        public string vehicleRegNumber { get; set; }

        /// <summary>
        /// Nullable, so an absent planned time stays null rather than becoming DateTime.MinValue.
        /// </summary>
        public DateTime? plannedTransportTime { get; set; }

        public string additionalInfo { get; set; }

        public bool wasteCodeExtended { get; set; }

        public string wasteCodeExtendedDescription { get; set; }

        public bool hazardousWasteReclassification { get; set; }

        public string hazardousWasteReclassificationDescription { get; set; }
    }
}
