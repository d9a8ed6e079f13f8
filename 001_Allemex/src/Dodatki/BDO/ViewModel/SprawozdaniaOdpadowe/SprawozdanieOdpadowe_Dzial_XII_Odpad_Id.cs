/*
 * Wraps one string identifier, with no behaviour or checks.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XII_Odpad_Id
	{
		public string woSection12T1CollectedWasteInformationId
		{ get; set; }
	}
}
