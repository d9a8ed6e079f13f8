/*
 * Card-level record for reusable equipment and parts: the same header fields as the
 * transferred-waste response, one mass total, and a nested paged list in
 * dismantleReusableEquipmentAndParts, with no logic of its own.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEP_WytworzoneCzesci_Odpowiedz_ViewModel
    {
        public decimal initialVehiclesMass { get; set; }

        public decimal initialVehiclesCount { get; set; }

        public string cardNumber { get; set; }

        public string wasteCode { get; set; }

        public int year { get; set; }

        /// <summary>
        /// Stored as assigned; nothing here sums it from the nested items.
        /// </summary>
        public decimal dismantleReusableEquipmentAndPartsMass { get; set; }

        public bool wasteCodeExtended { get; set; }

        public string wasteCodeExtendedDescription { get; set; }

        public bool hazardousWasteReclassification { get; set; }

        public string hazardousWasteReclassificationDescription { get; set; }

        public KEP_WytworzoneCzesci_ViewModel dismantleReusableEquipmentAndParts { get; set; }
    }
}
