/*
 * This file has the same shape as the parts list: a list of equipment-management items, and a
 * wrapper that exposes them as kezsEquipmentManagementRecycleWaste.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEZSEiE_Sprzet_PonowneUzycie : BDO_Lista_BaseViewModel
    {
        public List<KEZSEIE_GospodarowanieSprzetem_ViewModel> items { get; set; }
    }

    public class KEZSEiE_Sprzet_PonowneUzycie_Odpowiedz
    {
        public KEZSEiE_Sprzet_PonowneUzycie kezsEquipmentManagementRecycleWaste { get; set; }
    }
}
