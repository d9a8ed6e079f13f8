/*
 * Carries one row of generated-waste data: installation and source identifiers, the waste code and
 * its optional alternative code, flags for hazardous change and municipal origin, two masses and
 * an optional processing method. It has no logic. Each private auto-property below only stores the
 * value for its longer public property, so reading or writing either name reaches the same value.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	public class SprawozdanieOdpadowe_Dzial_III_Wytworzony
	{
		public string woSection3T1InstallationId { get; set; }
		public string woSection3T1InstallationWasteFromRecoveringProcessOrDisposalId { get; set; }
		public int wasteCodeId { get; set; }
		public string wasteCode { get; set; }
		public bool isExCode { get; set; }
		public string exCode { get; set; }
		public bool changedOtherTypeToHazardous { get; set; }
		public string changedOnOtherType { get; set; }
		/// <summary>
		/// Nullable, so it can stay null when no process is set, unlike wasteCodeId, which holds 0
		/// by default.
		/// </summary>
		public int? rorDWasteProcessId { get; set; }
		public string rorDWasteProcess { get; set; }
		public bool isMunicipalWasteOrigin { get; set; }
		/// <summary>
		/// Read and written only through municipalWasteMassInMgUnit; a decimal that starts at 0 if
		/// never set.
		/// </summary>
		private decimal municipalWasteMass { get; set; }
		public decimal municipalWasteMassInMgUnit { get => municipalWasteMass; set => municipalWasteMass = value; }
		private decimal dryMunicipalWasteMass { get; set; }
		public decimal dryMunicipalWasteMassInMgUnit { get => dryMunicipalWasteMass; set => dryMunicipalWasteMass = value; }
		private int? wasteProcessId { get; set; }
		public int? waysOfManagementWithWasteRecoveringOrDisposalWasteProcessId { get => wasteProcessId; set => wasteProcessId = value; }
		private string wasteProcessName { get; set; }
		public string waysOfManagementWithWasteRecoveringOrDisposalWasteProcessName { get => wasteProcessName; set => wasteProcessName = value; }
	}
}
