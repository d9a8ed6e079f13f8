/*
 * Holds a list of KEZSEIE_GospodarowanieSprzetem_ViewModel items in a BDO_Lista_BaseViewModel
 * subclass, and a wrapper exposing it as kezsEquipmentManagementRecyclePartsWaste.
 */
using DevExpress.Xpo;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEZSEiE_Sprzet_CzesciSkladowe : BDO_Lista_BaseViewModel
    {
        public List<KEZSEIE_GospodarowanieSprzetem_ViewModel> items { get; set; }
    }

    public class KEZSEiE_Sprzet_CzesciSkladowe_Odpowiedz
    {
        public KEZSEiE_Sprzet_CzesciSkladowe kezsEquipmentManagementRecyclePartsWaste { get; set; }
    }
}
