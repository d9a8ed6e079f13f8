/*
 * Holds data in public auto-properties with no logic: a per-waste record, a record pairing an id
 * with a flag, and a per-equipment record. All three carry a
 * woSection9T2EquipmentReprocessingPlantId string.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_IX_PonowneUzycie_Odpad
    {
        public string woSection9T2WasteInfoEquipmentPreparedForReuseId { get; set; }
        public int wasteCodeId { get; set; }
        public bool wasteCodeExtended { get; set; }
        public string wasteCodeExtendedDescription { get; set; }
        public bool hazardousWasteReclassification { get; set; }
        public string hazardousWasteReclassificationDescription { get; set; }
        public decimal wasteMassOfUsedEquipmentPreparedForReuse { get; set; }
        public decimal wasteMass { get; set; }
        /// <summary>
        /// This is nullable, so an absent value stays null. wasteCodeId and the decimal masses read
        /// 0 when never set.
        /// </summary>
        public int? recoveringProcessRId { get; set; }
        public string woSection9EquipmentGroupId { get; set; }
        public string woSection9T2EquipmentReprocessingPlantId { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_IX_PonowneUzycie_Sprzet_Info
    {
        public string woSection9T2EquipmentReprocessingPlantId { get; set; }
        public bool hasWoSection9T2EquipmentPreparedForReuse { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_IX_PonowneUzycie_Sprzet
    {
        public string woSection9T2EquipmentReprocessingPlantId { get; set; }
        public string woSection9T2EquipmentPreparedForReuseId { get; set; }
        /// <summary>
        /// A decimal that defaults to 0 when unset, so a missing mass cannot be told apart from a
        /// real zero.
        /// </summary>
        public decimal massOfUsedEquipmentPreparedForReuse { get; set; }
        public int? recoveringProcessRId { get; set; }
        public string woSection9EquipmentGroupId { get; set; }
    }
}
