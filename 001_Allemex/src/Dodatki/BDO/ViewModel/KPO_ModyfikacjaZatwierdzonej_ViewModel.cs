/*
 * Plain data holder for changing an approved KPO: every member is a public auto-property with no
 * logic, so values are only stored and read back.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KPO_ModyfikacjaZatwierdzonej_ViewModel
    {
        public string kpoId { get; set; }
        public int wasteCodeId { get; set; }
        /// <summary>
        /// Nullable, unlike wasteCodeId, so it can be left unset, while the int and decimal fields
        /// default to zero.
        /// </summary>
        public int? wasteProcessId { get; set; }
        public decimal wasteMass { get; set; }
        public string vehicleRegNumber { get; set; }
        public string certificateNumber { get; set; }
        public DateTime plannedTransportTime { get; set; }
        public DateTime realTransportTime { get; set; }
        public string additionalInfo { get; set; }
        /// <summary>
        /// Each bool flag is paired with a description string that is not checked against it.
        /// </summary>
        public bool wasteCodeExtended { get; set; }
        public string wasteCodeExtendedDescription { get; set; }
        public bool hazardousWasteReclassification { get; set; }
        public string hazardousWasteReclassificationDescription { get; set; }
        public string wasteGeneratingAdditionalInfo { get; set; }
        public bool isWasteGenerating { get; set; }
        public string wasteGeneratedTerytPk { get; set; }
    }
}
