/*
 * Describes waste brought in from abroad as a list of entries on top of a shared list base. Each
 * entry gives the source country, a cross-border code and a waste code id, reclassification and
 * municipal flags, management-way flags, an optional process and a mass. An entry can also carry
 * the waste taken out, and the copying constructor moves only that link across.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpady : BDO_Lista_BaseViewModel
    {
        public List<SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad> items { get; set; }
    }
    public class SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad
    {
        public string wasteImportedId { get; set; }
        public int importedFromCountryId { get; set; }
        public string crossBorderWasteCode { get; set; }
        public int wasteCodeId { get; set; }
        public bool wasteCodeExtended { get; set; }
        public string wasteCodeExtendedDescription { get; set; }
        public bool hazardousWasteReclassification { get; set; }
        public string hazardousWasteReclassificationDescription { get; set; }
        public bool municipalGroup20 { get; set; }
        public bool municipalExceptGroup20 { get; set; }
        public bool others { get; set; }
        /// <summary>
        /// Nullable, so an entry can name no process at all, which is not the same as an id of
        /// zero.
        /// </summary>
        public int? wasteProcessId { get; set; }
        public bool wasteManagementWayCollecting { get; set; }
        public bool wasteManagementWayRecovering { get; set; }
        public bool wasteManagementWayRecoveringPreparingToReuse { get; set; }
        public bool wasteManagementWayRecoveringRecycling { get; set; }
        public bool wasteManagementWayRecoveringGroundworks { get; set; }
        public bool wasteManagementWayRecoveringOtherRecoveringProcesses { get; set; }
        public bool wasteManagementWayDisposal { get; set; }
        public bool wasteManagementWayDisposalStorage { get; set; }
        public bool wasteManagementWayDisposalOtherDisposalProcess { get; set; }
        /// <summary>
        /// Starts at zero, so a new or copied entry reports no mass until one is set.
        /// </summary>
        public decimal wasteMass { get; set; } = 0;

        /// <summary>
        /// The waste taken out as the report's import and section VIII read it.
        /// </summary>
        public SprawozdanieOdpadowe_Dzial_II_Wywieziony Wywieziony { get; set; }

        public SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad() { }

        /// <summary>
        /// Takes only Wywieziony from Dane, so codes, flags and mass stay at their defaults, and a
        /// null Dane throws NullReferenceException when Wywieziony is read.
        /// </summary>
        public SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad(SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad Dane)
        {
            Wywieziony = Dane.Wywieziony;
        }
    }
}
