/*
 * Groups display fields, two mass totals and the item list; it stores values and computes none.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	public class SprawozdanieOdpadowe_Dzial_XII_ZebraneOdpady_Naglowek
	{
		public string eupName
		{ get; set; }
		public string eupHtmlAddress
		{ get; set; }
		public string eupFormattedAddress
		{ get; set; }
		public decimal municipalWasteMassSumInMgUnit
		{ get; set; }
		public decimal? dryMunicipalWasteMassSumInMgUnit
		{ get; set; }
		/// <summary>
		/// Not initialized, so null until assigned.
		/// </summary>
		public SprawozdanieOdpadowe_Dzial_XII_ZebraneOdpady collectedWasteInformationList
		{ get; set; }
	}
}
