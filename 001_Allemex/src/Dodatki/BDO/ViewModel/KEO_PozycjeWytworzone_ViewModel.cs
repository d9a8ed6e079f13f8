/*
 * Adds a list of KEO_Pozycja_Wytwarzanie_ViewModel entries to BDO_Lista_BaseViewModel; the list is
 * null until assigned and is returned by reference.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEO_PozycjeWytworzone_ViewModel : BDO_Lista_BaseViewModel
    {
        private List<KEO_Pozycja_Wytwarzanie_ViewModel> _items;
        public List<KEO_Pozycja_Wytwarzanie_ViewModel> items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
