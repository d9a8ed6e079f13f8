/*
 * Wraps the section XIII list header under the name infoOnWasteProvidedForOrgUnits.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_Odpowiedz
    {
        public SprawozdanieOdpadowe_Dzial_XIII_SOsobyFizyczne_Naglowek infoOnWasteProvidedForOrgUnits { get; set; }
    }
}
