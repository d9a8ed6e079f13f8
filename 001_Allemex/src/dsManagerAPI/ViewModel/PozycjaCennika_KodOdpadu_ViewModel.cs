/*
 * Carries two strings, KodOdpadu and RodzajOdpadu, with no behavior.
 */
namespace dsManagerAPI.ViewModel
{
    public class PozycjaCennika_KodOdpadu_ViewModel
    {
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
    }
}
