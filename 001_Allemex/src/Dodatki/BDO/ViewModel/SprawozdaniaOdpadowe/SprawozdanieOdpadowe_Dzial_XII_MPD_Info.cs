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

		/// <summary>
		/// The place of business and its waste collected outside the store, as the report's import
		/// reads them.
		/// </summary>
		public SprawozdanieOdpadowe_Identyfikator Stacja { get; set; }
		public System.Collections.Generic.List<SprawozdanieOdpadowe_Odpad_Dane> OdpadyPozaMagazynem { get; set; } = new System.Collections.Generic.List<SprawozdanieOdpadowe_Odpad_Dane>();

		public SprawozdanieOdpadowe_Dzial_XII_MPD_Info() { }

		public SprawozdanieOdpadowe_Dzial_XII_MPD_Info(SprawozdanieOdpadowe_Dzial_XII_MPD_Info Dane)
		{
		    Stacja = Dane.Stacja;
		    OdpadyPozaMagazynem = Dane.OdpadyPozaMagazynem;
		}
	}
}
