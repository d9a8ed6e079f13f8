/*
 * Aggregates the data of one language version: a list of ignored elements and two lists of
 * TlumaczenieOkno_ViewModel, one for windows and one for enums.
 */
#define TRACE




using System.Collections.Generic;

namespace Allemex.Dodatki.ViewModel {
	public class WersjaJezykowa_ViewModel
	{
		// - Properties

		public List<ElementIgnorowany> Ignorowane
		{
            get;
            set;
		}

		public List<TlumaczenieOkno_ViewModel> Okna
		{
            get;
            set;
		}

		public List<TlumaczenieOkno_ViewModel> Tlumaczenia_Enums
		{
            get;
            set;
		}
	}
}
