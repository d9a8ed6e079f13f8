/*
 * Wraps a list of KPOK_KartaPrzekazujacego_ViewModel items in a BDO_Lista_BaseViewModel subclass.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
	public class KPOK_KartyPrzekazujacego_Odpowiedz : BDO_Lista_BaseViewModel
	{
		/// <summary>
		/// Starts null, because the empty constructor never creates the list.
		/// </summary>
		public List<KPOK_KartaPrzekazujacego_ViewModel> items
		{
			get;
			set;
		}

		public KPOK_KartyPrzekazujacego_Odpowiedz()
		{
		}
	}
}
