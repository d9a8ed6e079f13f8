/*
 * Bundles card info, a decimal total mass and a paged KEOK_PozycjeOdebrane_ViewModel list into one
 * response.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
	public class KEOK_PozycjeOdebrane_Odpowiedz_ViewModel
	{
		public KEOK_ViewModel keokCardInfo { get; set; }

		public decimal totalReceivedMunicipalWasteMass { get; set; }

		public KEOK_PozycjeOdebrane_ViewModel keoksCollectedFromRealEstateOwner { get; set; }

	}
}
