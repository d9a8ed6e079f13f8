/*
 * Classifies contractors by kind, transaction scope and flag, each with a Polish Description label
 * that may differ from the member name.
 */
namespace Allemex.Kontrahenci
{
	using System.ComponentModel;

	/// <summary>
	/// Rodzaj kontrahenta
	/// </summary>
	public enum Kontrahent_Rodzaj
	{
		/// <summary>
		/// Values 0 to 16 are explicit and have no gaps; reordering the lines changes nothing, but
		/// renumbering changes what a saved number means.
		/// </summary>
		[Description("Klient")]
		Klient = 0,
		[Description("Partner")]
		Partner = 1,
		[Description("Recykler")]
		Recykler = 2,
		[Description("Zakład przetwarzania")]
		ZakladPrzetwarzania = 3,
		[Description("Zbierający")]
		Zbierajacy = 4,
		[Description("Wprowadzający")]
		Wprowadzający = 5,
		[Description("Firma wywozowa")]
		FirmaWywozowa = 6,
		[Description("Firma transportowa")]
		FirmaTransportowa = 7,
		[Description("Gospodarka")]
		Gospodarka = 8,
		[Description("Instytucja")]
		Instytucja = 9,
		[Description("Firma")]
		Firma = 10,
		[Description("Sklep-Serwis")]
		SklepSerwis = 11,
		[Description("Gmina")]
		Gmina = 12,
		[Description("Nieprofesjonalny zbierający")]
		NieprofesjonalnyZbieracy = 13,
		[Description("Teren")]
		Teren = 14,
		[Description("Spółka")]
		Spolka = 15,
		[Description("Odbiorca")]
		Odbiorca = 16
	}

	/// <summary>
	/// The label "Wewnątrzunijna" differs from the member name Unijny, so lists built from
	/// descriptions show the label, not the name.
	/// </summary>
	public enum Kontrahent_RodzajTransakcji
	{
		[Description("Krajowa")]
		Krajowa = 0,
		[Description("Wewnątrzunijna")]
		Unijny = 1,
		[Description("Pozaunijna")]
		Pozaunijny = 2
	}

	/// <summary>
	/// Values of the contractor's flag (xKontrahent.Flaga); 0 means not flagged.
	/// </summary>
	public enum FlagaKontrahenta
	{
		/// <summary>
		/// Brak is the 0 member, so a new or unset field means not flagged.
		/// </summary>
		[Description("Brak")]
		Brak = 0,
		[Description("Referencyjny")]
		Referencyjny = 1,
		[Description("Zagraniczny")]
		Zagraniczny = 2
	}
}
