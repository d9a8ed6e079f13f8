/*
 * Holds one waste entry as plain settable values, with no checks between fields.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	public class SprawozdanieOdpadowe_Dzial_XII_Odpad
	{
		public string woSection12T1CollectedWasteGeneralInformationId
		{ get; set; }
		public string woSection12T1CollectedWasteInformationId
		{ get; set; }
		public int wasteCodeId
		{ get; set; }
		/// <summary>
		/// All five flags start as true, so a new instance reports them set until cleared.
		/// </summary>
		public bool isExCode
		{ get; set; } = true;
		public string exCode
		{ get; set; }
		public bool changedOtherTypeToHazardous
		{ get; set; } = true;
		public string changedOnOtherType
		{ get; set; }
		public bool wasteStreamMunicipalGroup20
		{ get; set; } = true;
		public bool wasteStreamFromMunicipalWasteStreamOtherThanGroup20
		{ get; set; } = true;
		public bool wasteStreamOther
		{ get; set; } = true;
		public decimal municipalWasteMassInMgUnit
		{ get; set; }
		/// <summary>
		/// Nullable, unlike the mass above, which reads zero when never set.
		/// </summary>
		public decimal? dryMunicipalWasteMassInMgUnit
		{ get; set; }
	}
}
