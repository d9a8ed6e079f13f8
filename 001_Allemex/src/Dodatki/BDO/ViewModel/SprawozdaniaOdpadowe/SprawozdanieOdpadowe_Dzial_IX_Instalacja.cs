/*
 * Describes one listed plant: its identifier, names, address fields, identification number and a
 * completion flag. Each public property only forwards to a private auto-property, so the two
 * always hold the same value.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	public class SprawozdanieOdpadowe_Dzial_IX_Instalacja
	{
		/// <summary>
		/// Private, so only the public equipmentReprocessingPlantId beside it can reach this value
		/// from outside the class.
		/// </summary>
		private string equipmentReprocessingPlantIdValue { get; set; }
		public string equipmentReprocessingPlantId { get => equipmentReprocessingPlantIdValue; set => equipmentReprocessingPlantIdValue = value; }
		private string installationNameValue { get; set; }
		public string installationName { get => installationNameValue; set => installationNameValue = value; }		
		private string eupNameValue { get; set; }
		public string eupName { get => eupNameValue; set => eupNameValue = value; }
		private string eupHtmlAddressValue { get; set; }
		public string eupHtmlAddress { get => eupHtmlAddressValue; set => eupHtmlAddressValue = value; }
		private string formattedAddressValue { get; set; }
		public string formattedAddress { get => formattedAddressValue; set => formattedAddressValue = value; }
		private string eupIdentificationNumberValue { get; set; }
		public string eupIdentificationNumber { get => eupIdentificationNumberValue; set => eupIdentificationNumberValue = value; }
		/// <summary>
		/// Starts as false until a value is assigned through isCompleted.
		/// </summary>
		private bool isCompletedValue { get; set; }
		public bool isCompleted { get => isCompletedValue; set => isCompletedValue = value; }
	}
}
