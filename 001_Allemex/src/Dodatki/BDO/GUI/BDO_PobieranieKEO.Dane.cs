using Allemex.Dodatki.BDO.ViewModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Dodatki.BDO.GUI
{
    public partial class BDO_PobieranieKEO
    {
        /// <summary>
        /// Adds the fetched cards to the window's data, each card once: a card whose NumerID is already
        /// there is not added again.
        /// </summary>
        /// <summary>
        /// Opens the window as a dialog over the places of business set in MiejscaDzialalnosci
        /// (none when the caller set none).
        /// </summary>
        public DialogResult Otworz()
        {
            if (MiejscaDzialalnosci == null) MiejscaDzialalnosci = new List<Oddzial_ViewModel>();
            return ShowDialog();
        }

        void AddToXDane(List<KEO_ViewModel> Nowe)
        {
            Dane = Dane ?? new List<KEO_ViewModel>();
            foreach (var karta in Nowe ?? new List<KEO_ViewModel>())
                if (karta.NumerID == null || !Dane.Any(p => p.NumerID == karta.NumerID))
                    Dane.Add(karta);
        }
    }
}
