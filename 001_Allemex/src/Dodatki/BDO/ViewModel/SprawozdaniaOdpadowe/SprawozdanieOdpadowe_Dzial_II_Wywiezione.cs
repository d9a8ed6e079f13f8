/*
 * Plain data holders with no logic: one class carries a single exported-waste entry, with its
 * destination country, waste codes, classification flags, optional process id, management-way
 * flags and mass. A second class adds an installation item list to a list base type, and a third
 * wraps that list in one property.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_II_Wywiezione
    {
        public string wasteExportedId { get; set; }

        public int exportedToCountryId { get; set; }

        public string crossBorderWasteCode { get; set; }

        public int wasteCodeId { get; set; }

        /// <summary>
        /// Paired with the description below; the flag and its text are set independently, and
        /// nothing here keeps them in step.
        /// </summary>
        public bool wasteCodeExtended { get; set; }

        public string wasteCodeExtendedDescription { get; set; }

        public bool hazardousWasteReclassification { get; set; }

        public string hazardousWasteReclassificationDescription { get; set; }

        public bool municipalGroup20 { get; set; }

        public bool municipalExceptGroup20 { get; set; }

        public bool others { get; set; }

        /// <summary>
        /// Nullable, unlike the other ids, so an entry can carry no process; unset int ids stay 0.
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
        /// Unset mass stays 0.
        /// </summary>
        public decimal wasteMass { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_III_Instalacje : BDO_Lista_BaseViewModel
    {
        /// <summary>
        /// No initializer, so this is null until assigned.
        /// </summary>
        public List<SprawozdanieOdpadowe_Dzial_III_Instalacja> items { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_III_Instalacje_Odpowiedz
    {
        public SprawozdanieOdpadowe_Dzial_III_Instalacje woSection3T1Installations { get; set; }
    }
}
