/*
 * Carries one waste entry as settable public properties without behavior, and no code here links
 * paired flag and description fields such as wasteCodeExtended and wasteCodeExtendedDescription.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEZSEiE_WytworzenieOdpadu_ViewModel
    {
        public string kezsEquipmentGroupCardId { get; set; }
        public string kezsUsedEquipmentWasteGenerationId { get; set; }
        /// <summary>
        /// Non-nullable int, so an unset wasteCodeId reads as 0 next to the separate wasteCode
        /// string.
        /// </summary>
        public int wasteCodeId { get; set; }
        public string wasteCode { get; set; }         
        public DateTime wasteGenerationDate { get; set; }
        public decimal wasteMass { get; set; }
        public string additionalInformation { get; set; }
        public string installationName { get; set; }
        public bool wasteCodeExtended { get; set; }
        public string wasteCodeExtendedDescription { get; set; }
        public bool hazardousWasteReclassification { get; set; }
        public string hazardousWasteReclassificationDescription { get; set; }
        public string createdByUser { get; set; }
        public DateTime createdAt { get; set; }
    }
}
