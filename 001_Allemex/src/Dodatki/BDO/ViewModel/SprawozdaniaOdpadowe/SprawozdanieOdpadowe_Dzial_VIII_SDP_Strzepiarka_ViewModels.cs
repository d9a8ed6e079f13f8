/*
 * View-model classes with public get/set properties, whose only behaviour is default values and
 * one constructor. Several come in pairs: an outer class holds an id in a string property and a
 * `wasteCodes` object, and that object derives from BDO_Lista_BaseViewModel and holds the per-code
 * records in an `items` list. Each `items` list starts as an empty list, so a new instance can be
 * added to at once. The masses and percentages are separate decimals, and nothing here derives one
 * from another or checks totals.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_Strzepiarka
    {
        public string woSection8T1WasteGeneratedFromShreddingId { get; set; }
        /// <summary>
        /// Nullable with default null, so it has three states and starts as unset. The `addItems`
        /// flags in the other classes are plain bools that default to true.
        /// </summary>
        public bool? addItems { get; set; } = null;
        public SprawozdanieOdpadowe_Dzial_VIII_SDP_Strzepiarka_KodyOdpadow wasteCodes { get; set; }

        public decimal totalWasteMassForwardedForShredding { get; set; }
        /// <summary>
        /// The four percentages and four totals are not linked. Setting a percentage does not
        /// change its mass, and the percentages are not checked to add up to 100.
        /// </summary>
        public decimal percentageShreddedWasteProcessedInRecycling { get; set; }
        public decimal percentageShreddedWasteProcessedInEnergyRecovery { get; set; }
        public decimal percentageShreddedWasteProcessedInOtherThanRecycling { get; set; }
        public decimal percentageShreddedWasteProcessedInNeutralization { get; set; }
        public decimal totalRecyclingMass { get; set; }
        public decimal totalEnergyRecoveryMass { get; set; }
        public decimal totalOtherThanRecyclingMass { get; set; }
        public decimal totalNeutralizationMass { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_Strzepiarka_KodyOdpadow : BDO_Lista_BaseViewModel
    {
        /// <summary>
        /// Set to an empty list at construction, so Add works on a new instance without a null
        /// check.
        /// </summary>
        public List<SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieStrzepiarka> items { get; set; } =
            new List<SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieStrzepiarka>();
    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieZagranica_Ustawienia
    {
        public string woSection8T1DismantlingStationInformationId { get; set; }
        /// <summary>
        /// Defaults to true, while both ids start as null.
        /// </summary>
        public bool addItems { get; set; } = true;
        public string woSection8T1WasteForwardedToOtherCountryId { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieZagranica_Odpad_Id
    {
        /// <summary>
        /// Leaves the waste-code id null.
        /// </summary>
        public SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieZagranica_Odpad_Id()
        {
        }

        /// <summary>
        /// Copies the given string into the id unchanged. Null or empty strings are accepted.
        /// </summary>
        public SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieZagranica_Odpad_Id(string UUID)
        {
            this.woSection8T1WasteForwardedToOtherCountryWasteCodeId = UUID;
        }

        public string woSection8T1WasteForwardedToOtherCountryWasteCodeId { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieZagranica
    {
        public string woSection8T1WasteForwardedToOtherCountryWasteCodeId { get; set; }
        public string woSection8T1WasteForwardedToOtherCountryId { get; set; }
        /// <summary>
        /// An int, while the two record ids above are strings.
        /// </summary>
        public int wasteCodeId { get; set; }
        public bool isExCode { get; set; }
        public string exCode { get; set; }
        /// <summary>
        /// Nullable, so null stands apart from an explicit false.
        /// </summary>
        public bool? changedHazardousWastesToOtherType { get; set; }
        public string otherWasteKind { get; set; }
        public decimal massOfWasteForwardedForRecycling { get; set; }
        public decimal massOfWasteForwardedForEnergyRecovery { get; set; }
        public decimal massOfWasteForwardedForOtherThanRecycling { get; set; }
        public decimal massOfWasteForwardedForNeutralization { get; set; }

        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime createdAt { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieZagranica_Odpady_Odpowiedz
    {
        public string woSection8T1WasteInfoSubjectedForwardedToRecoveryRecyclingId { get; set; }
        public bool addItems { get; set; } = true;
        public SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieZagrania_Odpady wasteCodes { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieZagrania_Odpady : BDO_Lista_BaseViewModel
    {
        public List<SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieZagranica> items { get; set; } =
            new List<SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieZagranica>();
    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieKrajowe_Odpady : BDO_Lista_BaseViewModel
    {
        public List<SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieKrajowe> items { get; set; } =
            new List<SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieKrajowe>();
    }

    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieKrajowe_Odpady_Odpowiedz
    {
        /// <summary>
        /// Unlike the foreign-forwarding response above, this class has no `addItems` flag.
        /// </summary>
        public string woSection8T1WasteInfoSubjectedForwardedToRecoveryRecyclingId { get; set; }

        public SprawozdanieOdpadowe_Dzial_VIII_SDP_PrzekazanieKrajowe_Odpady wasteCodes { get; set; }
    }
}
