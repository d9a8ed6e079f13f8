/*
 * Lists material groups for receipt lines, with Brak as 0 for lines with no group.
 */
namespace Allemex.Odpady.Model
{
	using System.ComponentModel;

	/// <summary>
	/// Stal is labelled as steel and other metals, so a description-based list shows the wider
	/// label.
	/// </summary>
	public enum DPR_Przyjecie_TypPozycji
	{
		[Description("Brak")]
		Brak = 0,
		[Description("Tworzywo sztuczne")]
		TworzywoSztuczne = 1,
		[Description("Aluminium")]
		Aluminium = 2,
		[Description("Stal i pozostałe metale")]
		Stal = 3,
		[Description("Papier i tektura")]
		PapierTektura = 4,
		[Description("Szkło")]
		Szklo = 5,
		[Description("Drewno")]
		Drewno = 6,
		[Description("Wielomateriałowe")]
		Wielomateriałowe = 7,
		[Description("Pozostałe")]
		Pozostale = 8
	}
}
