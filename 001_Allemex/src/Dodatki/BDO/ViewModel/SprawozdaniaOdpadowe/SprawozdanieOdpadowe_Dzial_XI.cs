namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XI
    {
        public string woSection11T1ProducedWasteInformationId { get; set; }
        public string woSection1T1AssignedEupId { get; set; }
        /// <summary>
        /// Defaults to true when the response leaves the flag out.
        /// </summary>
        public bool operateInTheFieldOfLinearFacility { get; set; } = true;
        public string wasteProducesInCommuneTercPk { get; set; }
    }
}
