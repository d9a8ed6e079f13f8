
/*
 * Wraps the list of brought-in wastes under one property named waste.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_II_Przywiezione_Naglowek
    {
        public SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpady waste { get; set; }
    }
}
