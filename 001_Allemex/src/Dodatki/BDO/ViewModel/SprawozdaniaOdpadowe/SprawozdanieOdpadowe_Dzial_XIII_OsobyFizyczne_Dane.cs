/*
 * Plain data shapes for Dział XIII of a waste report, with camelCase property names that mirror
 * the JSON they are read from or written to. One class carries a name, two address forms and mass
 * sums, and nests a list wrapper of waste entries. A second class holds only the two string ids
 * that link an EUP to a reuse-preparation record. A third describes one waste entry: flags, masses
 * and an optional recovery process.
 */
using Allemex.Dodatki.BDO.ViewModel;
using Newtonsoft.Json;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe {

    #region Dział XIII – OSOBY FIZYCZNE WYKONUJĄCE DZIAŁALNOŚĆ GOSPODARCZĄ
    public class SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_Dane {
        public string eupName { get; set; }
        public string eupHtmlAddress { get; set; }
        public string eupFormattedAddress { get; set; }
        public decimal wasteMassSumInMgUnit { get; set; }
        /// <summary>
        /// This sum is nullable, unlike the total mass above, so a missing dry mass stays null
        /// instead of reading as 0.
        /// </summary>
        public decimal? dryWasteMassSumInMgUnit { get; set; }

        public SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_Odpady wasteCodeAndTypes { get; set; }
    }
    /// <summary>
    /// Adds only the items list; any paging or list fields come from BDO_Lista_BaseViewModel.
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_Odpady : BDO_Lista_BaseViewModel {
        public System.Collections.Generic.List<SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_Odpad> items { get; set; }
    }

    #endregion

    #region Dział XIII – PRZYGOTOWANIE DO PONOWNEGO UŻYCIA

    public class SprawozdanieOdpadowe_Dzial_XIII_PonowneUzycie_MPD {
        public string woSection1T1AssignedEupId { get; set; }
        public string woSection13T2InfoOnWasteUnderPreparationForReuseId { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_XIII_PonowneUzycie_Odpad {
        public string woSection13T2WasteCodeAndTypeId { get; set; }
        public string woSection13T2InfoOnWasteUnderPreparationForReuseId { get; set; }
        public int wasteCodeId { get; set; }
        public bool isExCode { get; set; }
        public string exCode { get; set; }
        public bool changedOtherTypeToHazardous { get; set; }
        public string changedOnOtherType { get; set; }
        public bool wasteStreamMunicipalGroup20 { get; set; }
        public bool wasteStreamFromMunicipalWasteStreamOtherThanGroup20 { get; set; }
        public bool wasteStreamOther { get; set; }
        public decimal wasteMassInMgUnit { get; set; }
        public decimal dryWasteMassInMgUnit { get; set; }
        /// <summary>
        /// Nullable so an entry can have no recovery process, while both masses above default to 0
        /// when unset.
        /// </summary>
        public int? recoveringProcessId { get; set; }
        public bool isWasteStatusLost { get; set; }
    }
    #endregion
}
