/*
 * Lists transaction scopes and a two-state open/closed status, both labelled for display.
 */
namespace Allemex.Odpady
{
	using System.ComponentModel;

	public enum RodzajTransakcjiPS
	{
		[Description("Krajowa")]
		Krajowa = 0,
		[Description("Unijna")]
		Unijna = 1,
		[Description("Eksport")]
		Eksport = 2
	}

	public enum Status_PS_BS
	{
		[Description("Otwarty")]
		Otwarty = 0,
		[Description("Zamknięty")]
		Zamkniety = 1
	}
}
