/*
 * One waste entry of section XIII table 5, with a waste code id, ex-code and hazard-change fields,
 * waste-stream flags, mass in Mg with an optional dry mass, and an optional recovery process. All
 * five boolean flags start as true, so a new instance has each one set until it is cleared.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_Odpad
    {
        public string woSection13T5WasteCodeAndTypeId { get; set; }

        public int wasteCodeId { get; set; }

        public bool isExCode { get; set; } = true;

        public string exCode { get; set; }

        public bool changedOtherTypeToHazardous { get; set; } = true;

        public string changedOnOtherType { get; set; }

        public bool wasteStreamMunicipalGroup20 { get; set; } = true;

        public bool wasteStreamFromMunicipalWasteStreamOtherThanGroup20 { get; set; } = true;

        public bool wasteStreamOther { get; set; } = true;

        public decimal wasteMassInMgUnit { get; set; }

        /// <summary>
        /// Nullable, unlike wasteMassInMgUnit, so a dry mass can be absent rather than zero.
        /// </summary>
        public decimal? dryWasteMassInMgUnit { get; set; }

        public int? recoveringProcessRId { get; set; }

        public string recoveringConditions { get; set; }

        //świadczy, do której grupy należą dane
        public string woSection13T5InfoOnWasteProvidedForOrgUnitsId { get; set; }
    }
}
