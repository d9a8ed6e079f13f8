namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	/// <summary>
	/// Links an assigned facility to a record of recycling installations or devices.
	/// </summary>
	public class SprawozdanieOdpadowe_Dzial_XIII_Instalacje_Recykling_MPD
	{
		public string woSection1T1AssignedEupId
		{ get; set; }

		public string woSection13T1InfoOnRecycledWasteInInstallationsOrDevicesId
		{ get; set; }
	}
}
