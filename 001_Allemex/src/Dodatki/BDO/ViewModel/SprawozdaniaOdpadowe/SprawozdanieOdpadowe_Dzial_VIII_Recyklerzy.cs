/*
 * Plain property bags that model section VIII of a waste report. There are four kinds: a list
 * wrapper of company entries, shredding settings, records of waste passed to a shredder, and
 * id-only references for an entry or a record. No type here has methods; with Newtonsoft defaults
 * each property name, as declared, becomes its JSON key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_VIII_Recyklerzy : BDO_Lista_BaseViewModel
    {
        /// <summary>
        /// Has no initializer, so it stays null until assigned or deserialized.
        /// </summary>
        public List<SprawozdanieOdpadowe_Dzial_VIII_SDP_Recykler> items { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_Recykler
    {
        public string woSection8T1CompaniesWhichRecoveryRecycleNeutralizeId { get; set; }
        public string woSection8T1CompaniesWhichRecoveryRecycleNeutralizeItemId { get; set; }
        public string companyId { get; set; }
        public string companyName { get; set; }
        public string companyRegistrationNumber { get; set; }
        public string companyNip { get; set; }
        public string companyAddress { get; set; }
        /// <summary>
        /// Both destination flags start true, so a new entry, or one deserialized from JSON that
        /// omits these keys, marks both destinations.
        /// </summary>
        public bool wasteDestinationRecoveryAndRecycling { get; set; } = true;
        public bool wasteDestinationNeutralization { get; set; } = true;
    }

    /// <summary>
    /// Holds only the item key, for referring to one company entry without its details.
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_Recykler_Id
    {
        public string woSection8T1CompaniesWhichRecoveryRecycleNeutralizeItemId { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_WytwarzeniaStrzepiarka_Ustawienia
    {
        public string woSection8T1DismantlingStationInformationId { get; set; }
        public string woSection8T1WasteGeneratedFromShreddingId { get; set; }
        /// <summary>
        /// Defaults to true when not set explicitly or when absent from deserialized JSON.
        /// </summary>
        public bool addItems { get; set; } = true;
        public decimal percentageShreddedWasteProcessedInRecycling { get; set; }
        public decimal percentageShreddedWasteProcessedInEnergyRecovery { get; set; }
        public decimal percentageShreddedWasteProcessedInOtherThanRecycling { get; set; }
        public decimal percentageShreddedWasteProcessedInNeutralization { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieStrzepiarka
    {
        public string woSection8T1MassOfWasteFromShreddingId { get; set; }
        /// <summary>
        /// Differs from the previous property only by the missing "1" after "T". Each serializes
        /// under its own key.
        /// </summary>
        public string woSection8TMassOfWasteFromShreddingId { get; set; }
        public string woSection8T1WasteGeneratedFromShreddingId { get; set; }
        public string installationName { get; set; }
        public string companyId { get; set; }
        public string companyName { get; set; }
        public string companyRegistrationNumber { get; set; }
        public string companyNip { get; set; }
        public string companyAddress { get; set; }
        public string eupId { get; set; }
        public string eupName { get; set; }
        public string eupAddress { get; set; }
        public string eupIdentificationNumber { get; set; }
        public decimal wasteMassForwardedForShredding { get; set; }
        public decimal percentageShreddedWasteProcessedInRecycling { get; set; }
        public decimal percentageShreddedWasteProcessedInEnergyRecovery { get; set; }
        public decimal percentageShreddedWasteProcessedInOtherThanRecycling { get; set; }
        public decimal percentageShreddedWasteProcessedInNeutralization { get; set; }
        /// <summary>
        /// These four masses are independent settable values; nothing in this class derives them
        /// from the forwarded mass or the percentages.
        /// </summary>
        public decimal recyclingMass { get; set; }
        public decimal energyRecoveryMass { get; set; }
        public decimal otherThanRecyclingMass { get; set; }
        public decimal neutralizationMass { get; set; }
    }

    /// <summary>
    /// Holds only the record key, for referring to one shredding transfer without its details.
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieStrzepiarka_Id
    {
        public string woSection8T1MassOfWasteFromShreddingId { get; set; }
    }
}
