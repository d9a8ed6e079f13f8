/*
 * Response shape whose one property carries the section XI list of produced-waste entries.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XI_Odpowiedz
    {
        public SprawozdanieOdpadowe_Dzial_XI_ListaMPD woSection11T1ProducedWasteInformation { get; set; }
    }
}
