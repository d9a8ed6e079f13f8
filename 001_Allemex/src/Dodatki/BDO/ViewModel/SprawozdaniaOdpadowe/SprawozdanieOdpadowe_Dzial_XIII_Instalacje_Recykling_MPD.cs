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

		/// <summary>
		/// The place of business and its installations with their waste, as the report's import reads
		/// them.
		/// </summary>
		public SprawozdanieOdpadowe_Identyfikator MPD { get; set; }
		public System.Collections.Generic.List<SprawozdanieOdpadowe_Instalacja_Odpady> Instalacje { get; set; } = new System.Collections.Generic.List<SprawozdanieOdpadowe_Instalacja_Odpady>();

		public SprawozdanieOdpadowe_Dzial_XIII_Instalacje_Recykling_MPD() { }

		public SprawozdanieOdpadowe_Dzial_XIII_Instalacje_Recykling_MPD(SprawozdanieOdpadowe_Dzial_XIII_Instalacje_Recykling_MPD Dane)
		{
		    MPD = Dane.MPD;
		    Instalacje = Dane.Instalacje;
		}
	}
}
