/*
 * Groups the search filters with the paging settings in one object; year is a non-nullable int, so
 * it defaults to zero when never set.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KartaEwidencji_ParametryWyszukiwania
    {
        public string wasteCode { get; set; }
        public string cardNumber { get; set; }
        public string eupId { get; set; }
        public int year { get; set; }
        public string wasteOriginTerryId { get; set; }
        public ParametryStronnicowania_ViewModel paginationParameters { get; set; }
    }
}
