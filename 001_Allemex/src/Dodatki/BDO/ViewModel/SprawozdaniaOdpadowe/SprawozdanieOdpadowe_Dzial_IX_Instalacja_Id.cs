/*
 * Holds a single installation identifier, exposed as woSection1T1InstallationId and stored in a
 * private property.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	public class SprawozdanieOdpadowe_Dzial_IX_Instalacja_Id
	{
		private string installationIdValue { get; set; }
		public string woSection1T1InstallationId { get => installationIdValue; set => installationIdValue = value; }
	}
}
