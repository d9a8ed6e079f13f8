namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    /// <summary>
    /// Section 5A of a collector's municipal report, as it is saved.
    /// </summary>
    public class Komunalne_Sprawozdanie_Zbierajacy_Sekcja5A_Put
    {
        public string zokReportId { get; set; }
    }
}
