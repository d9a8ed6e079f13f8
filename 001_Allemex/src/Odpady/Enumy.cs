/*
 * Holds status and type lists for advice notes, tasks, supplier orders and receipt slips, most of
 * them labelled through Description attributes.
 */
namespace Allemex.Odpady
{
	using System.ComponentModel;

	public enum StatusAwizacji
	{
		[Description("Nowy")]
		Nowy = 0,
		[Description("Wysłany")]
		Wyslany = 1,
		[Description("Zaakceptowany")]
		Zaakceptowany = 2,
		[Description("Odrzucony")]
		Odrzucony = 3
	}

	/// <summary>
	/// Numbering starts at 1 and there is no 0 member, so an unassigned TypZadania field (value 0)
	/// matches no named task type.
	/// </summary>
	public enum TypZadania
	{
		Zadanie = 1,
		Tranzyt = 2,
		OfertaBioPaktum = 3,
		OfertaReko = 4,
		Notatka = 5,
		ZlecenieOdbioru = 6
	}

	/// <summary>
	/// Members 0 to 9 are numbered in the order listed, so comparing the numbers compares positions
	/// in this list; there are no Description labels.
	/// </summary>
	public enum Status_ZlecenieOdDostawcy
	{
		Robocze = 0,
		ZatwierdzonePrzezWystawiajacego = 1,
		PotwierdzeniePrzyjeciaZlecenia = 2,
		WyslanaOfertaDoSpedytorow = 3,
		ZnalezionySpedytor = 4,
		DokonaneWazenie = 5,
		ZatwierdzenieWazenia = 6,
		WygenerowanaFaktura = 7,
		WygenerowaneKPO = 8,
		ZrealizowanaPlatnosc = 9,
	}


	/// <summary>
	/// Określa rodzaj kwitu przyjęcia
	/// </summary>
	public enum RodzajKwitu
	{
		[Description("Przyjęcie")]Przyjecie = 0,
		[Description("Wydanie")]Wydanie = 1,
		[Description("Kontener")]Kontener = 2,
		[Description("Przychód usługowy")]PrzychodUslugowy = 3,
		[Description("Rozchód usługowy z licznikiem")]RozchodUslugowyZLicznikiem = 4,
		[Description("Rozchód usługowy z odbiorem")]RozchodUslugowyZOdbiorem = 5,
		[Description("Rozchód usługowy bez odbioru")]RozchodUslugowyBezOdbioru = 6,
		[Description("Przychód międzyoddziałowy")]PrzychodMiedzyoddzialowy = 7,
		[Description("Rozchód międzyoddziałowy")]RozchodMiedzyoddialowy = 8,
		[Description("Przychód wewnętrzny")]PrzychodWewnetrzny = 9,
		[Description("Rozchód wewnętrzny")]RozchodWewnetrzny = 10,
		[Description("Rozchód inny")]RozchodInny = 11,
	}

	/// <summary>
	/// Otwarty is 0, so a new slip with no status set counts as open.
	/// </summary>
	public enum StatusKwitu
	{
		[Description("Otwarty")]
		Otwarty = 0,
		[Description("W trakcie rozważania")]
		WTrakcieRozwazania = 1,
		[Description("Zakończony")]
		Zakonczony = 2
	}
}
