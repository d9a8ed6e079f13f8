/*
 * Holds two string identifiers of a report record, with no logic.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	public class SprawozdanieOdpadowe_Dzial_XII_MPD
	{
		public string woReportId
		{ get; set; }

		public string woSection1T1AssignedEupId
		{ get; set; }
	}
}
