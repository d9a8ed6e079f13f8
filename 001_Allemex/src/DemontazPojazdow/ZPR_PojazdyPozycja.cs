namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// One waste line of a vehicle recovery report (ZPR): the waste or disposal code, its mass in
    /// Mg and the recovery method's code.
    /// </summary>
    public class ZPR_PojazdyPozycja
    {
        public string KodUnieszkodliwiania { get; set; } = "";
        public decimal Masa { get; set; }
        public string Metoda { get; set; } = "";
    }
}
