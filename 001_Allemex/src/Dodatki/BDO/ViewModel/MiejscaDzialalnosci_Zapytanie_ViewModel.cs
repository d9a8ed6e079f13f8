
/*
 * Request data that pairs clientId and clientSecret with paging parameters, with no logic.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{
    public class MiejscaDzialalnosci_Zapytanie_ViewModel
    {
        public string clientId { get; set; }
        public string clientSecret { get; set; }
        public ParametryStronnicowania_ViewModel paginationParameters { get; set; }
    }
}
