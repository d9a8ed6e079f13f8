/*
 * Extends BDO_Lista_BaseViewModel with a typed list of KEOK_Odbior_ViewModel items.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
	public class KEOK_PozycjeOdebrane_ViewModel : BDO_Lista_BaseViewModel
	{
		public List<KEOK_Odbior_ViewModel> items { get; set; }
	}
}
