namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The UUIDs of the vehicle statuses the reports test for. No file of the program gives their
    /// values, so each id here is its own name.
    /// </summary>
    public static class Consts
    {
        /// <summary>KEOP_PrzyjetyPojazd.Status of a vehicle whose record is closed.</summary>
        public const string KEOP_PrzyjetyPojazd_Status_Zakonczony = "KEOP_PrzyjetyPojazd_Status_Zakonczony";
        /// <summary>KEOP_PrzyjetyPojazd.StatusDemontazu of a dismantled vehicle.</summary>
        public const string KEOP_PrzyjetyPojazd_StatusDemontazu_Zakonczony = "KEOP_PrzyjetyPojazd_StatusDemontazu_Zakonczony";
    }
}
