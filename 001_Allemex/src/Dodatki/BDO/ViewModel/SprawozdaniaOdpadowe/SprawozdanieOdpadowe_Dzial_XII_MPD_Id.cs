/*
 * Carries a single string identifier and nothing else.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XII_MPD_Id
	{
		public string woSection12T1CollectedWasteGeneralInformationId
		{ get; set; }
	}
}
