/*
 * One disposed-waste entry of section XIII table 6, holding the waste code and its description,
 * ex-code and hazard-change fields, stream flags, wet and dry mass in Mg, and the D disposal
 * process as code, name and optional id. As in the table 5 class, all five boolean flags start as
 * true.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XIII_Unieszkodliwianie_Odpad
    {
        public string woSection13T6WasteCodeAndTypeId { get; set; }

        public string woSection13T6InfoOfDamagedWasteInInstallationId { get; set; }

        public string wasteCode { get; set; }

        public string wasteCodeDescription { get; set; }

        public bool isExCode { get; set; } = true;

        public string exCode { get; set; }

        public bool changedOtherTypeToHazardous { get; set; } = true;

        public string changedOnOtherType { get; set; }

        public bool wasteStreamMunicipalGroup20 { get; set; } = true;

        public bool wasteStreamFromMunicipalWasteStreamOtherThanGroup20 { get; set; } = true;

        public bool wasteStreamOther { get; set; } = true;

        public decimal wasteMassInMgUnit { get; set; }

        /// <summary>
        /// Not nullable here, unlike the table 5 dry mass, so an unset value reads as 0.
        /// </summary>
        public decimal dryWasteMassInMgUnit { get; set; }

        public string disposalWasteProcessD { get; set; }

        public string disposalWasteProcessDCodeName { get; set; }

        /// <summary>
        /// Nullable, so no process id can be given, while wasteCodeId below defaults to 0 when
        /// unset.
        /// </summary>
        public int? disposalWasteProcessDId { get; set; }

        public int wasteCodeId { get; set; }
    }
}
