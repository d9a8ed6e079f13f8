/*
 * Holds stored-waste report data for one place of business: its name, two address forms, two mass
 * totals and a list of waste entries. The outer _Dane object reaches the entries through
 * wasteCodeAndTypes and then its items list. Each entry carries a waste code with an optional ex
 * code, flags for its waste stream and storage reason, its masses and two identifier strings. The
 * classes only store values and run no logic.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_Dane
    {
        public string eupName { get; set; }
        public string eupHtmlAddress { get; set; }
        public string eupFormattedAddress { get; set; }

        /// <summary>
        /// The totals are kept as set; nothing here checks them against the sum of the items'
        /// masses.
        /// </summary>
        public decimal wasteMassSumInMgUnit { get; set; }
        public decimal dryWasteMassSumInMgUnit { get; set; }
        public SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_Odpady wasteCodeAndTypes { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_Odpady : BDO_Lista_BaseViewModel
    {
        public List<SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_Odpad> items { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_Odpad
    {
        public int wasteCodeId { get; set; }
        public string wasteCode { get; set; }
        public bool isExCode { get; set; }
        public string exCode { get; set; }
        public bool changedOtherTypeToHazardous { get; set; }
        public string changedOnOtherType { get; set; }
        public bool wasteStreamMunicipalGroup20 { get; set; }
        public bool wasteStreamFromMunicipalWasteStreamOtherThanGroup20 { get; set; }
        public bool wasteStreamOther { get; set; }
        public decimal wasteMassInMgUnit { get; set; }
        /// <summary>
        /// Nullable, unlike wasteMassInMgUnit, so an entry can have no dry mass at all rather than
        /// a zero.
        /// </summary>
        public decimal? dryWasteMassInMgUnit { get; set; }
        public bool storeReasonRecovering { get; set; }
        public bool storeReasonDisposal { get; set; }
        public string woSection13T7InfoOnStoredWasteEndOfYearId { get; set; }
        public string woSection13T7WasteCodeAndTypeId { get; set; }
    }
}
