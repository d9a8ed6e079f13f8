/*
 * Adds an items list to the shared list base, starting empty so it is not null.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	public class SprawozdanieOdpadowe_Dzial_XII_ZebraneOdpady : BDO_Lista_BaseViewModel
	{
		public List<SprawozdanieOdpadowe_Dzial_XII_Odpad> items
		{ get; set; } = new List<SprawozdanieOdpadowe_Dzial_XII_Odpad>();
	}
}
