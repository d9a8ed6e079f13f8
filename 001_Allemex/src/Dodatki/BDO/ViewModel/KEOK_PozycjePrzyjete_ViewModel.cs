/*
 * Extends BDO_Lista_BaseViewModel with a typed list of KEOK_Przyjecie_ViewModel items.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
	public class KEOK_PozycjePrzyjete_ViewModel : BDO_Lista_BaseViewModel
	{
		public List<KEOK_Przyjecie_ViewModel> items { get; set; }
	}
}
