/*
 * Plain data classes for JSON exchange through Newtonsoft.Json: one holds the many nullable fields
 * of a single installation, one carries only an id string, and one wraps a response whose only
 * property is of type SprawozdanieOdpadowe_Dzial_VI. They have no constructors or logic, so values
 * move in and out only through public auto-properties.
 */
using Newtonsoft.Json;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    /// <summary>
    /// No JsonProperty attributes are used, so under default Newtonsoft settings each property name
    /// is itself the JSON key; renaming a property, even to change its spelling, changes the key it
    /// binds to.
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_VI_Instalacja
    {
        public string thermalWasteTreatmentId { get; set; }
        public string installationId { get; set; }
        public string installationName { get; set; }
        public string eupName { get; set; }
        public string htmlAddress { get; set; }
        public string formattedAddress { get; set; }
        public string eupIdentificationNumber { get; set; }
        /// <summary>
        /// geoX and geoY are strings, so whatever text arrives is stored unparsed, with no numeric
        /// check here.
        /// </summary>
        public string geoX { get; set; }
        public string geoY { get; set; }

        /// <summary>
        /// Nullable flags and amounts keep null apart from false or zero: a missing or null JSON
        /// value leaves null, not false or 0.
        /// </summary>
        public bool? isIncinerationPlantInstallationType { get; set; }
        public bool? isCofiringInCementFactoryInstallationType { get; set; }
        public bool? isCofiringInEnergeticFuelCombustionPlantsInstallationType { get; set; }
        public bool? isOtherCofiringInstallationType { get; set; }
        public bool? isThermalTransformingPlantExclusivelyFromParagraph1 { get; set; }
        public bool? isThermalTransformingPlantSubjectToParagraph2 { get; set; }
        public bool? isThermalTransformingPlantSubjectToParagraph2a { get; set; }
        public decimal? cofiringMassPercent { get; set; }
        public decimal? projectedProductionCapacityMgPerYear { get; set; }
        public decimal? projectedProductionCapacityMgPerHour { get; set; }
        public decimal? maximumTransformableWasteQuantityMgPerYear { get; set; }
        public decimal? maximumTransformableWasteQuantityMgPerHour { get; set; }
        public decimal? maximumMunicipalWasteQuantityMgPerYear { get; set; }
        public decimal? maximumMunicipalWasteQuantityMgPerHour { get; set; }
        public decimal? maximumHazadrousWasteQuantityMgPerYear { get; set; }
        public decimal? maximumHazadrousWasteQuantityMgPerHour { get; set; }
        public bool? isOver40PercentGeneratedHeatFromHazadrousWaste { get; set; }
        public decimal? installationEnergyEfficiencyValue { get; set; }
        public bool? isEnergyRecoveredInCalendarYear { get; set; }
        public decimal? evenrgyRecoveredInCalendarYearValue { get; set; }
        public bool? isEmissionValueExcemptionGranted { get; set; }
        public bool? isGasAndDustPurificationMethodDedusting { get; set; }
        public bool? isGasAndDustPurificationMethodHeavyMetalsRemoval { get; set; }
        public bool? isGasAndDustPurificationMethodDioxinsAndFurnalsRemoval { get; set; }
        public bool? isGasAndDustPurificationMethodOther { get; set; }
        /// <summary>
        /// This text pairs with the flag above, but nothing here requires it to be set only when
        /// that flag is true.
        /// </summary>
        public string gasAndDustPurificationMethodOtherValue { get; set; }
        public bool? isGasAndDustMonitoring { get; set; }
        public string gasAndDustMonitoringDescription { get; set; }
        public bool? isEcologicalReview { get; set; }
        public int? ecologicalReviewYear { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_VI_Instalacja_Id
    {
        /// <summary>
        /// Holds just the id; under default settings any other JSON members are ignored.
        /// </summary>
        public string id { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_VI_Odpowiedz
    {
        /// <summary>
        /// The JSON must use exactly this key for the value to be filled; otherwise it stays null.
        /// </summary>
        public SprawozdanieOdpadowe_Dzial_VI woThermalWasteTreatments { get; set; }
    }
}
