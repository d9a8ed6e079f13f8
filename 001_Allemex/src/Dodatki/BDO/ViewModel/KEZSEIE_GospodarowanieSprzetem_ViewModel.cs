/*
 * Holds one record as public get/set properties with no logic of its own, so the code that fills
 * or reads it must keep the flags, masses and identifiers consistent.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEZSEIE_GospodarowanieSprzetem_ViewModel
    {
        public String kezsEquipmentManagementId { get; set; }
        public String kezsEquipmentGroupCardId { get; set; }
        public String createdByUserId { get; set; } 
        public DateTime createdAt { get; set; }
        public bool isHandedOver { get; set; }
        public bool isUsed { get; set; }
        public bool isRecycled { get; set; }
        public String kpoId { get; set; }
        public String kpokId { get; set; }
        public bool isEntryBasedOnKpo { get; set; }
        public bool isEntryBasedOnKpok { get; set; }
        /// <summary>
        /// Nullable, so a missing handover date stays null rather than becoming DateTime.MinValue
        /// as the non-nullable dates here do.
        /// </summary>
        public DateTime? kpoHandoverDate { get; set; }
        public decimal handedOverEquipmentMass { get; set; }
        public decimal recycledEquipmentMass { get; set; }
        /// <summary>
        /// Only this mass is nullable, so the other decimal masses read as 0 when unset and zero
        /// cannot be told from missing.
        /// </summary>
        public decimal? usedEquipmentMass { get; set; }
        public string additionalInformation { get; set; }
        public String installationName { get; set; }
        public String createdByUser { get; set; }
        public String kpoCardNumber { get; set; }
        public String cardNumber { get; set; }
        public String kpokCardNumber { get; set; }
        public string wasteProcess { get; set; }
        public string wasteProcessDescription { get; set; }
        public int? wasteProcessId { get; set; }
        public bool isRecycling { get; set; }
        public bool isRecycledParts { get; set; }
        public decimal recycledPartsEquipmentMass { get; set; }
        public DateTime recycleDate { get; set; }
        public DateTime creationDate { get; set; }
    }
}
