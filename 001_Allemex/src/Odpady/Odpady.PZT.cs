/*
 * Maps series kinds to display codes; the first three labels repeat the member names.
 */
namespace Allemex.Odpady
{
	/// <summary>
	/// Values 0 to 7 are explicit; PW is 7 even though its label reads as a production receipt.
	/// </summary>
	public enum PZT_SeriaRodzaj
	{
		[System.ComponentModel.Description("FPOM")]
		FPOM = 0,
		[System.ComponentModel.Description("PZ")]
		PZ = 1,
		[System.ComponentModel.Description("WZ")]
		WZ = 2,
		[System.ComponentModel.Description("Przyjęcia wewnętrzne")]
		PWEW = 3,
		[System.ComponentModel.Description("Rozchody wewnętrzne")]
		RWEW = 4,
		[System.ComponentModel.Description("Wydania na projekty")]
		WPROJ = 5,
		[System.ComponentModel.Description("Przyjęcia zewnętrzne")]
		WPZ = 6,
		[System.ComponentModel.Description("Przyjęcia produkcyjne")]
		PW = 7
	}
}
