/*
 * Groups the translations of one window, named by Nazwa, and declares methods that add an entry or
 * find one by control name and type.
 */
#define TRACE




using System.Collections.Generic;

namespace Allemex.Dodatki.ViewModel {
	public class TlumaczenieOkno_ViewModel
	{
		// - Properties

		public string Nazwa
		{
            get;
            set;
		}

		public List<Tlumaczenie_ViewModel> Tlumaczenia
		{
            get;
            set;
		}


		// - Methods

		public void DodajTlumaczenie(Tlumaczenie_ViewModel vModel, List<string> Ignorowane)
		{
		}

		public string ZnajdzTlumaczenie(string NazwaKontrolki, string Typ)
		{
			return null;
		}
	}
}
