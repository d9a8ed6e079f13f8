using Allemex.Dodatki.BDO.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Dodatki.BDO.GUI
{
    public partial class BDO_PobieranieKEP
    {
        /// <summary>
        /// Adds the fetched cards to the window's data, each card once: a card whose NumerID is already
        /// there is not added again.
        /// </summary>
        void AddToXDane(List<KEP_ViewModel> Nowe)
        {
            Dane = Dane ?? new List<KEP_ViewModel>();
            foreach (var karta in Nowe ?? new List<KEP_ViewModel>())
                if (karta.NumerID == null || !Dane.Any(p => p.NumerID == karta.NumerID))
                    Dane.Add(karta);
        }
    }
}
