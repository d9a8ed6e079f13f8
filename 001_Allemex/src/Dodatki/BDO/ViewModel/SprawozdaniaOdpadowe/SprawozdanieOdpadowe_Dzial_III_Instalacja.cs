namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    /// <summary>
    /// An installation of section III of the waste report, as the registry lists it.
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_III_Instalacja
    {
        public string woSection3T1InstallationId { get; set; }
        public string installationName { get; set; }
    }
}
