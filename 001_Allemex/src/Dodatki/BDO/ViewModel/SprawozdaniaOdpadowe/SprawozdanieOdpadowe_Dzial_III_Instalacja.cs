namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    /// <summary>
    /// An installation of section III of the waste report, as the registry lists it.
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_III_Instalacja
    {
        public string woSection3T1InstallationId { get; set; }
        public string installationName { get; set; }

        /// <summary>
        /// The installation and its processed and produced waste as the report's import reads them.
        /// </summary>
        public SprawozdanieOdpadowe_Identyfikator DaneInstalacji { get; set; }
        public System.Collections.Generic.List<SprawozdanieOdpadowe_Odpad_Dane> Odpady { get; set; } = new System.Collections.Generic.List<SprawozdanieOdpadowe_Odpad_Dane>();

        public SprawozdanieOdpadowe_Dzial_III_Instalacja() { }

        public SprawozdanieOdpadowe_Dzial_III_Instalacja(SprawozdanieOdpadowe_Dzial_III_Instalacja Dane)
        {
            DaneInstalacji = Dane.DaneInstalacji;
            Odpady = Dane.Odpady;
        }
    }
}
