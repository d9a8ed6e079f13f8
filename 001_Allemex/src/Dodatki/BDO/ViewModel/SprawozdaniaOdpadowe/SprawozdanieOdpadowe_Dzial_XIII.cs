/*
 * Holds plain data shapes for section XIII of a waste report: per-waste entries for recycling and
 * for recovery, the link between an assigned place and recovery info, and the end-of-year
 * stored-waste listing. The stored-waste response wraps a header whose items list holds one entry
 * per place, and each entry can carry its waste per PKD entry. The types only carry values; none
 * of them checks or computes anything.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XIII_Instalacje_Recykling_Odpad
    {
        public string woSection13T1WasteCodeAndTypeId { get; set; }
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
        /// Nullable, so an entry may carry no recovery process at all.
        /// </summary>
        public int? recoveringProcessId { get; set; }
        public bool isWasteStatusLost { get; set; }
        public string woSection13T1InfoOnRecycledWasteInInstallationsOrDevicesId { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_XIII_Instalacje_Odzysk_MPD
    {
        public string woSection1T1AssignedEupId { get; set; }
        public string woSection13T3InfoOnWasteSubjectToRecyclingId { get; set; }        
    }    

    public class SprawozdanieOdpadowe_Dzial_XIII_Instalacje_Odzysk_Odpad
    {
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
        public int? recoveringProcessId { get; set; }
        public bool isWasteStatusLost { get; set; }
        public string woSection13T3InfoOnWasteSubjectToRecyclingId { get; set; }
        public string woSection13T3WasteCodeAndTypeId { get; set; }

    }
    /// <summary>
    /// Nagłówek dla elementów stanu magazynu
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_Naglowek : BDO_Lista_BaseViewModel
    {
        /// <summary>
        /// Not initialised here, so it stays null until a caller or deserializer assigns it; code
        /// reading it must handle null as well as an empty list.
        /// </summary>
        public List<SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_MPD> items { get; set; }
    }


    public class SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_Odpowiedz
    {
        public SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_Naglowek infoOnStoredWasteEndOfYear { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_MPD
    {
        public string woSection1T1AssignedEupId { get; set; }
        public string eupName { get; set; }
        public string eupIdentificationNumber { get; set; }
        public string woSection13T7InfoOnStoredWasteEndOfYearId { get; set; }

        /// <summary>
        /// The place of business and its stored waste per PKD entry, as the report's import reads them.
        /// </summary>
        public string IdentyfikatorFunkcjonowaniaBdo { get; set; }
        /// <summary>
        /// Starts as an empty list so items can be added without a null check; the copy constructor
        /// can still replace it with whatever the source holds, including null.
        /// </summary>
        public List<SprawozdanieOdpadowe_Instalacja_Odpady> InformacjeZWszystkichPkd { get; set; } = new List<SprawozdanieOdpadowe_Instalacja_Odpady>();

        /// <summary>
        /// Needed because declaring the copy constructor removes the implicit parameterless one.
        /// </summary>
        public SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_MPD() { }

        /// <summary>
        /// Copies only the identifier and the list reference, so the four EUP and section fields
        /// stay null. Both objects then share one list, so adding to either adds to both. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_MPD(SprawozdanieOdpadowe_Dzial_XIII_StanMagazynu_MPD Dane)
        {
            IdentyfikatorFunkcjonowaniaBdo = Dane.IdentyfikatorFunkcjonowaniaBdo;
            InformacjeZWszystkichPkd = Dane.InformacjeZWszystkichPkd;
        }
    }
}
