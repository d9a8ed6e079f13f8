/*
 * Groups a report id with a client id and client secret in one object.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_Sprawozdanie_Autoryzacja
    {
        public string reportId { get; set; }
        public string clientId { get; set; }
        public string clientSecret { get; set; }
    }
}
