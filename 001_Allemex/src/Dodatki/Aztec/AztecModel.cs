namespace Allemex.Dodatki.Aztec
{
	/// <summary>
	/// Data of a registration certificate as its Aztec code gives them (JSON read by
	/// DowodRejestracyjny_Okno): the vehicle, its holder and its owner.
	/// </summary>
	public class AztecModel
	{
		public string Marka { get; set; }
		public string Model { get; set; }
		public string Typ { get; set; }
		public string Wariant { get; set; }
		public string Wersja { get; set; }
		public string OrganWydajacy { get; set; }
		public string NumerRejestracyjny { get; set; }
		public string NumerVIN { get; set; }
		public int RokProdukcji { get; set; }
		public string KartaPojazdu { get; set; }
		public string NumerSwiadectwaHomologacji { get; set; }
		public string NumerDowodu { get; set; }
		public int MasaWlasna { get; set; }
		public decimal PojemnoscSilnika { get; set; }
		public decimal MocSilnika { get; set; }
		public decimal MocSilnikaKM { get; set; }
		/// <summary>Day.month.year, as the certificate prints it.</summary>
		public string DataPierwszejRejestracji { get; set; }
		public AztecModel_Osoba Posiadacz { get; set; }
		public AztecModel_Osoba Wlasciciel { get; set; }
	}

	/// <summary>
	/// The certificate's holder or the vehicle's owner.
	/// </summary>
	public class AztecModel_Osoba
	{
		public string Nazwa { get; set; }
		public string Adres { get; set; }
		public string PESEL { get; set; }
	}

	/// <summary>
	/// Keeps the data of the last certificate read, for the windows that take them over.
	/// </summary>
	public static class PrzeniesDaneZAztec
	{
		private static AztecModel ostatni;

		public static void ToCache(AztecModel model)
		{
			ostatni = model;
		}
	}
}
