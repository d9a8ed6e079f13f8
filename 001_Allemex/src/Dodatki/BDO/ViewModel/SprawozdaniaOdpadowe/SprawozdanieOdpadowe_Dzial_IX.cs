namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	/// <summary>
	/// Declares no members, so an instance carries no data.
	/// </summary>
	public class SprawozdanieOdpadowe_Dzial_IX
	{
	}
}
