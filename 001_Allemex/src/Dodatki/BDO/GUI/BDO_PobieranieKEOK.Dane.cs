using Allemex.Dodatki.BDO.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Dodatki.BDO.GUI
{
    public partial class BDO_PobieranieKEOK
    {
        /// <summary>
        /// Adds the fetched cards to the window's data, each card once: a card whose keokId is already
        /// there is not added again.
        /// </summary>
        void AddToXDane(List<KEOK_ViewModel> Nowe)
        {
            Dane = Dane ?? new List<KEOK_ViewModel>();
            foreach (var karta in Nowe ?? new List<KEOK_ViewModel>())
                if (karta.keokId == null || !Dane.Any(p => p.keokId == karta.keokId))
                    Dane.Add(karta);
        }
    }
}
