/*
 * Records equipment received at a plant: its mass, an optional recovery process and the group and
 * plant identifiers.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	public class SprawozdanieOdpadowe_Dzial_IX_PrzyjecieSprzetu
	{
		public string woSection9T2EquipmentReceivedByEquipmentReprocessingPlantOwnerId { get; set; }
		/// <summary>
		/// Backs the long public mass property; starts at 0 when never set.
		/// </summary>
		private decimal receivedEquipmentMass { get; set; }
		public decimal massOfUsedEquipmentReceivedByEquipmentReporocessingPlantOwner { get => receivedEquipmentMass; set => receivedEquipmentMass = value; }
		private int? recoveringProcessId { get; set; }
		public int? recoveringProcessRId { get => recoveringProcessId; set => recoveringProcessId = value; }
		private string recoveringProcessName { get; set; }
		public string recoveringProcessRName { get => recoveringProcessName; set => recoveringProcessName = value; }

		public string woSection9EquipmentGroupId { get; set; }
		public string woSection9T2EquipmentReprocessingPlantId { get; set; }
	}
}
