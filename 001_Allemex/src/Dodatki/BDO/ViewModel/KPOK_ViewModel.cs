/*
 * Holds one card record as a flat set of public get/set properties: identifiers, status, dates,
 * sender, carrier and receiver details, commune, and waste code and mass. Most of the class has no
 * logic. DataStamp only reads kpokId, so it changes whenever kpokId does, cannot be set, and is
 * skipped by Newtonsoft.Json when serializing. ZaszyteDokumenty starts as an empty list, so items
 * can be added at once without a null check.
 */
using System;
using Newtonsoft.Json;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Every numeric, bool and DateTime property is a non-nullable value type, so a property never
    /// assigned, or missing from the JSON being read, keeps its type's default value instead of
    /// becoming null.
    /// </summary>
    public class KPOK_ViewModel
    {
        public string kpokId { get; set; }

        public string cardNumber { get; set; }

        public string cardStatus { get; set; }

        public int cardStatusId { get; set; }

        public string cardSubtype { get; set; }

        public int calendarYear { get; set; }

        public int year { get; set; }

        /// <summary>
        /// An unset value here stays DateTime.MinValue, and the same holds for every other DateTime
        /// property below.
        /// </summary>
        public DateTime cardApprovalTime { get; set; }

        public DateTime plannedTransportTime { get; set; }

        public DateTime realTransportTime { get; set; }

        public string generatingConfirmationUser { get; set; }

        public DateTime generatingConfirmationTime { get; set; }

        public DateTime cardRejectionTime { get; set; }

        public DateTime kpokLastModifiedAt { get; set; }

        public string senderCompanyId { get; set; }

        public string senderEupId { get; set; }

        public string senderName { get; set; }

        public string senderNameOrFirstNameAndLastName { get; set; }

        public string senderAddress { get; set; }

        public string senderRegistrationNumber { get; set; }

        /// <summary>
        /// senderNIP and senderNip are separate properties. Newtonsoft.Json tries an exact-case
        /// name match first, so a key spelled "senderNIP" fills this one and "senderNip" fills the
        /// other. The carrierNIP/carrierNip and receiverNIP/receiverNip pairs work the same way.
        /// </summary>
        public string senderNIP { get; set; }

        public string senderEupNumber { get; set; }

        public string senderEupName { get; set; }

        public string senderEupAddress { get; set; }

        public string senderIdentificationNumber { get; set; }

        public string senderNip { get; set; }

        public string senderNipEu { get; set; }

        public string carrierNameOrFirstNameAndLastName { get; set; }

        public string carrierName { get; set; }

        public string carrierNIP { get; set; }

        public string carrierRegistrationNumber { get; set; }

        public string carrierAddress { get; set; }

        public string carrierIdentificationNumber { get; set; }

        public string carrierNip { get; set; }

        public string carrierCompanyId { get; set; }

        public string carrierNipEu { get; set; }

        public string receiverName { get; set; }

        public string receiverNameOrFirstNameAndLastName { get; set; }

        public string receiverCompanyId { get; set; }

        public string receiverEupId { get; set; }

        public string receiverNIP { get; set; }

        public string receiverRegistrationNumber { get; set; }

        public string receiverAddress { get; set; }

        public string receiverEupNumber { get; set; }

        public string receiverEupName { get; set; }

        public string receiverEupAddress { get; set; }

        public string receiverIdentificationNumber { get; set; }

        public string receiverNip { get; set; }

        public string receiverNipEu { get; set; }

        public string communeName { get; set; }

        public string communeId { get; set; }

        public string communeArea { get; set; }

        public string wasteCode { get; set; }

        public int wasteCodeId { get; set; }

        public string wasteCodeDescription { get; set; }

        public string cardStatusCodeName { get; set; }

        public string wasteCodeAndDescription { get; set; }

        /// <summary>
        /// Unlike correctedWasteMass below, this holds one decimal per record and reads 0 when no
        /// value was given.
        /// </summary>
        public decimal wasteMass { get; set; }

        public decimal correctedWasteMass { get; set; }

        public string remarks { get; set; }

        public string vehicleRegNumber { get; set; }

        public DateTime realTransportDate { get; set; }

        public DateTime receiveConfirmationDate { get; set; }

        public DateTime receiveConfirmationTime { get; set; }

        public DateTime approvalDate { get; set; }

        public DateTime approvalTime { get; set; }

        public string approvedByUser { get; set; }

        /// <summary>
        /// This property is a string, unlike transportConfirmationTime and the other date
        /// properties, so its text is kept as received and is never parsed into a DateTime.
        /// </summary>
        public string transportConfirmationDate { get; set; }

        public DateTime transportConfirmationTime { get; set; }

        public string transportConfirmedByUser { get; set; }

        public string receiveConfirmedByUser { get; set; }

        /// <summary>
        /// Reads false when unset. wasteCodeExtendedDescription is a separate property, and nothing
        /// in this class ties the two together.
        /// </summary>
        public bool wasteCodeExtended { get; set; }

        public string wasteCodeExtendedDescription { get; set; }

        public bool hazardousWasteReclassification { get; set; }

        public string hazardousWasteReclassificationDescription { get; set; }

        /// <summary>
        /// Reads 0 when no revision number was supplied, so 0 cannot be told apart from an absent
        /// value.
        /// </summary>
        public int revisionNumber { get; set; }

        public string additionalInfo { get; set; }

        public string JSON { get; set; }

        /// <summary>The card's document in the register's printout service.</summary>
        public int DocumentObjectId { get; set; }

        /// <summary>The card's identifier in the register, by which its confirmation is fetched.</summary>
        [JsonIgnore]
        public string DataStamp => kpokId;

        /// <summary>The card's place in the register's answer.</summary>
        public int Ordinal { get; set; }

        /// <summary>The documents the register's printout of the card carries (their content, base64).</summary>
        public System.Collections.Generic.List<string> ZaszyteDokumenty { get; set; } = new System.Collections.Generic.List<string>();

    }
}
