namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    /// <summary>
    /// Section 4 of a collector's municipal report, as it is saved.
    /// </summary>
    public class Komunalne_Sprawozdanie_Zbierajacy_Sekcja4_Put
    {
        public string zokReportId { get; set; }
    }
}
