/*
 * Holds section XI entries in items, alongside the fields inherited from BDO_Lista_BaseViewModel.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XI_ListaMPD : BDO_Lista_BaseViewModel
    {
        public List<SprawozdanieOdpadowe_Dzial_XI> items { get; set; }
    }
}
