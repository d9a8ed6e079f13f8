/*
 * Carries the reply for section IX equipment prepared for reuse: the unit's name and HTML address,
 * the installation name, a flag telling whether the section has entries, and the equipment list
 * itself.
 */
using Newtonsoft.Json;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	public class SprawozdanieOdpadowe_Dzial_IX_PonowneUzycie_Sprzet_Lista_Odpowiedz
	{
		public string eupName { get; set; }
		public string eupHtmlAddress { get; set; }
		public string installationName { get; set; }
		public bool hasWoSection9T2EquipmentPreparedForReuse { get; set; }
		public SprawozdanieOdpadowe_Dzial_IX_PonowneUzycie_Sprzet_Lista equipmentPreparedForReuse { get; set; }
	}
}
