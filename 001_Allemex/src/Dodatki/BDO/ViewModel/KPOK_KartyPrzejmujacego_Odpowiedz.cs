/*
 * Wraps a list of KPOK_KartaPrzejmujacego_ViewModel items in a BDO_Lista_BaseViewModel subclass.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
	public class KPOK_KartyPrzejmujacego_Odpowiedz : BDO_Lista_BaseViewModel
	{
		/// <summary>
		/// Starts null, because the empty constructor never creates the list.
		/// </summary>
		public List<KPOK_KartaPrzejmujacego_ViewModel> items
		{
			get;
			set;
		}

		public KPOK_KartyPrzejmujacego_Odpowiedz()
		{
		}
	}
}
