/*
 * Declares data holders with auto-properties and no logic: an info record pairing a
 * woSection9T2EquipmentReprocessingPlantId with a boolean, a per-waste record, and a paged list
 * wrapping per-waste records. The List<T> import serves that list's items property. Paging values
 * are stored as given, and nothing here computes or checks them.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_IX_Przetwarzanie_PrzekazaneDoRecyklingu_Info
    {
        public string woSection9T2EquipmentReprocessingPlantId
        {
            get;
            set;
        }

        public bool hasWoSection9T2WasteInfoPassedToReprocessingPlantOwnerRecycling
        {
            get;
            set;
        }
    }

    public class SprawozdanieOdpadowe_Dzial_IX_Przetwarzanie_PrzekazaneDoRecyklingu
    {
        public string woSection9T2EquipmentReprocessingPlantId
        {
            get;
            set;
        }
        public string woSection9T2WasteInfoPassedToReprocessingPlantOwnerRecyclingId
        {
            get;
            set;
        }
        public int wasteCodeId
        {
            get;
            set;
        }
        public bool wasteCodeExtended
        {
            get;
            set;
        }
        public string wasteCodeExtendedDescription
        {
            get;
            set;
        }
        public bool hazardousWasteReclassification
        {
            get;
            set;
        }
        public string hazardousWasteReclassificationDescription
        {
            get;
            set;
        }
        public decimal wasteMassOfUsedEquipmentRecycled
        {
            get;
            set;
        }
        public decimal wasteMass
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so it may be null, unlike wasteCodeId, which reads 0 when never assigned.
        /// </summary>
        public int? recoveringProcessRId
        {
            get;
            set;
        }

        public string woSection9EquipmentGroupId
        {
            get;
            set;
        }
    }

    public class SprawozdanieOdpadowe_Dzial_IX_Przetwarzanie_PrzekazaneDoRecyklingu_Lista
    {
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public int totalPagesNumber { get; set; }
        public int totalResultNumber { get; set; }
        /// <summary>
        /// hasPreviousPage and hasNextPage are separate fields that nothing here derives from
        /// pageNumber and totalPagesNumber. They agree with those values only if whoever fills them
        /// sets them that way.
        /// </summary>
        public bool hasPreviousPage { get; set; }
        public bool hasNextPage { get; set; }

        /// <summary>
        /// Null until assigned, so an instance created without items has no empty list to iterate.
        /// </summary>
        public List<ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_IX_Przetwarzanie_PrzekazaneDoRecyklingu> items { get; set; }
    }
}
