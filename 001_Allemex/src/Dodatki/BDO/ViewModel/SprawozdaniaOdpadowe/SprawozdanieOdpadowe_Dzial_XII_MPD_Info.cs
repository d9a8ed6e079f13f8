namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
	/// <summary>
	/// Identifier plus name and address of one facility in the collected-waste section; the address
	/// comes both as HTML and as formatted text.
	/// </summary>
	public class SprawozdanieOdpadowe_Dzial_XII_MPD_Info
	{
		public string woSection12T1CollectedWasteGeneralInformationId
		{ get; set; }
		public string eupName
		{ get; set; }
		public string eupIdentificationNumber
		{ get; set; }
		public string eupHtmlAddress
		{ get; set; }
		public string eupFormattedAddress
		{ get; set; }
	}
}
