namespace Allemex.Odpady.ZZSEE.SprawozdanieKwartalne
{
	/// <summary>
	/// Zawiera dane o rodzaju odpadów i ich masie.
	/// </summary>
	public class ListaRecyklingPozycja
	{
		/// <summary>
		/// This is a plain holder with no validation. Code and name may be null, and the mass is
		/// not checked for sign or range.
		/// </summary>
		private string kod_odpadu;
		private string rodzaj_odpadu;
		private decimal masa;

		/// <summary>
		/// Przypisuje kod do wiersza danych o rodzaju odpadów.
		/// </summary>
		public string KodOdpadu { get => kod_odpadu; set => kod_odpadu = value; }

		/// <summary>
		/// Przypisuje nazwę do wiersza danych o rodzaju odpadów.
		/// </summary>
		public string RodzajOdpadu { get => rodzaj_odpadu; set => rodzaj_odpadu = value; }

		/// <summary>
		/// Przypisuje masę odpadków do wiersza danych o rodzaju odpadów.
		/// </summary>
		public decimal Masa { get => masa; set => masa = value; }
	}
}
