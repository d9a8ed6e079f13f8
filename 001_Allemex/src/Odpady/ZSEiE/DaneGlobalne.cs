using System.Linq;
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>
	/// What the equipment documents take from the running program: the branch and company they are
	/// issued for, how the program was started, and amounts in words.
	/// </summary>
	public static class DaneGlobalne
	{
		/// <summary>
		/// The branch of the signed-in user (by the name the user keeps as default branch); the
		/// branch marked default when the user names none.
		/// </summary>
		public static DefinicjaOddzialu DefinicjaOddzialu
		{
			get
			{
				Session sesja = App.Pobierz_Sesje();
				string nazwa = Allemex.Dodatki.Uzytkownik.Zalogowany?.DomyslnyOddzial_Nazwa;
				DefinicjaOddzialu oddzial = string.IsNullOrEmpty(nazwa) ? null
					: sesja.FindObject<DefinicjaOddzialu>(new BinaryOperator("Nazwa", nazwa));
				return oddzial ?? new XPCollection<DefinicjaOddzialu>(sesja, new BinaryOperator("Domyslny", true)).FirstOrDefault();
			}
		}

		/// <summary>The company stamp the documents are issued under.</summary>
		public static Allemex.Ustawienia.xPieczatka Firma
		{
			get { return Allemex.Ustawienia.xPieczatka.Pobierz(App.Pobierz_Sesje()); }
		}

		/// <summary>How the program was started (normally, or as a service run of the weighing station).</summary>
		public static Allemex.Global.TypUruchomienia UruchomienieWazenia { get; set; } = Allemex.Global.TypUruchomienia.Normalne;

		/// <summary>True when the program runs on the station that prints the labels itself, without a preview window.</summary>
		public static bool UruchomienieDarwin { get; set; }

		public static string Slownie(decimal Kwota)
		{
			return Kwota.Slownie();
		}
	}
}
