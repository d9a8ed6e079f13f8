using System;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// A produced-waste record as the waste registry (BDO) returns it for a waste card: its
    /// identifier, dates, document number, waste code with description, and mass in Mg.
    /// </summary>
    public class KP_OdpadWytworzony
    {
        public string ID { get; set; }
        public string NumerDokumentu { get; set; }
        public DateTime? DataUtworzenia { get; set; }
        public DateTime? DataWydania { get; set; }
        public DateTime? DataAktualizacji { get; set; }
        public string KodOdpaduKomunikat { get; set; }
        public string OpisOdpadu { get; set; }
        public decimal MasaOdpadu { get; set; }
    }
}
