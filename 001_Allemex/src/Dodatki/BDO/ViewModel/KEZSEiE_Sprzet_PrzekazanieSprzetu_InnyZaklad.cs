/*
 * Holds a list of KEZSEIE_GospodarowanieSprzetem_ViewModel items on top of
 * BDO_Lista_BaseViewModel; unlike its siblings, it has no wrapper class.
 */
using DevExpress.Xpo;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEZSEiE_Sprzet_PrzekazanieSprzetu_InnyZaklad : BDO_Lista_BaseViewModel
    {
        public List<KEZSEIE_GospodarowanieSprzetem_ViewModel> items { get; set; }
    }
}
