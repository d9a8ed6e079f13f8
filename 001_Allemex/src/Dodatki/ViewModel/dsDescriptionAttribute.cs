/*
 * A DescriptionAttribute whose text is resolved on every read. The constructor only stores the
 * data type, value name and description. Each Description read passes them to
 * WersjaJezykowa.TlumaczEnum and returns whatever that call yields at that moment.
 */
#define TRACE




using System.ComponentModel;

namespace Allemex.Dodatki.ViewModel {
	public class dsDescriptionAttribute : DescriptionAttribute
	{
		// - Fields
		private string fNazwaWartosci;

		private string fOpisWartosci;

		private string fTypDanych;


		// - Properties

		public override string Description
		{
            get { return WersjaJezykowa.TlumaczEnum(fTypDanych, fNazwaWartosci, fOpisWartosci); }
		}


		// - Methods

        public dsDescriptionAttribute(string TypDanych, string NazwaWartosci, string OpisWartosci)
        {
            fTypDanych = TypDanych;
            fNazwaWartosci = NazwaWartosci;
            fOpisWartosci = OpisWartosci;
        }
	}
}
