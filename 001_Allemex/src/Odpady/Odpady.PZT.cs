namespace Allemex.Odpady
{
	/// <summary>
	/// The series kind is stored by number.
	/// </summary>
	public enum PZT_SeriaRodzaj
	{
		[System.ComponentModel.Description("FPOM")]
		FPOM = 0,
		[System.ComponentModel.Description("PZ")]
		PZ = 1,
		[System.ComponentModel.Description("WZ")]
		WZ = 2
	}
}
