/*
 * Response shape that pairs a report identifier with that report's list of shredders.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_VIII_SDP_Strzepiarki_Odpowiedz
    {
        public string woReportId { get; set; }
        public SprawozdanieOdpadowe_Dzial_VIII_Strzepiarki Shredders { get; set; }
    }
}
