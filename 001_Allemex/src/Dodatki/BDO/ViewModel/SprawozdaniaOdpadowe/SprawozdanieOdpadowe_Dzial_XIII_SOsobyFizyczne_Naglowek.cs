/*
 * Adds the section XIII entries to the base list view model; the list stays null until assigned.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XIII_SOsobyFizyczne_Naglowek : BDO_Lista_BaseViewModel
    {
        public List<SprawozdanieOdpadowe_Dzial_XIII_OsobyFizyczne_MPD> items { get; set; }
    }
}
