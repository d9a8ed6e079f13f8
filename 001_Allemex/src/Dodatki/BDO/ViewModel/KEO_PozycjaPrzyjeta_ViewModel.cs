/*
 * Carries one entry's identifiers, collected date and mass, address parts and flags as plain
 * settable properties, plus one read-only property derived from two of the ids.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEO_PozycjaPrzyjeta_ViewModel
    {
        public string keoCollectedId { get; set; }
        public string keoId { get; set; }
        public string kpoId { get; set; }
        public string kpokId { get; set; }
        public string kpoCardNumber { get; set; }
        public string kpokCardNumber { get; set; }
        public DateTime collectedDate { get; set; }
        public decimal collectedMass { get; set; }
        public bool isEntryBasedOnKpo { get; set; }
        public bool isImportToRp { get; set; }
        public bool isEquipmentOwnerExemptFromRecord { get; set; }
        public int? countryId { get; set; }
        public string locality { get; set; }
        public string street { get; set; }
        public string buildingNumber { get; set; }
        public string localNumber { get; set; }
        public string postalCode { get; set; }
        public string additionalInfo { get; set; }
        public string installationName { get; set; }
        public string collectionWay { get; set; }
        /// <summary>
        /// Returns kpoId when it is not null and otherwise kpokId, so an empty kpoId still takes
        /// precedence; the result is null only when both ids are null.
        /// </summary>
        public string NumerKarty { get { return this.kpoId ?? this.kpokId; } }
    }
}
