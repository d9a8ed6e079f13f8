/*
 * Declares a static lookup, GeoKodowanie.Znajdz, that takes an address string and returns a
 * LokalizacjaGPS_ViewModel.
 */
#define TRACE




using Allemex.Dodatki.ViewModel;
using DevExpress.Xpo;
using Newtonsoft.Json;

namespace Allemex.Dodatki.GPS {
	public class GeoKodowanie
	{
		// Methods

        public static LokalizacjaGPS_ViewModel Znajdz(string Adres)
        {
            return null;
        }
	}
}
