/*
 * Holds a plant identifier and a flag telling whether reuse-preparation waste information exists
 * for it.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	public class SprawozdanieOdpadowe_Dzial_IX_PonowneUzycie_Odpady_Info
	{
		public string woSection9T2EquipmentReprocessingPlantId { get; set; }
		public bool hasWoSection9T2WasteInfoEquipmentPreparedForReuse { get; set; }
	}

}
