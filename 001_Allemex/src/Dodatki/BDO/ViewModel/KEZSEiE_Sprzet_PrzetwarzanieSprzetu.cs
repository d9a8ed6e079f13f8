/*
 * Puts equipment-management items in a BDO_Lista_BaseViewModel subclass, and a single-property
 * wrapper nests that list.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEZSEiE_Sprzet_PrzetwarzanieSprzetu : BDO_Lista_BaseViewModel
    {
        public List<KEZSEIE_GospodarowanieSprzetem_ViewModel> items { get; set; }
    }

    public class KEZSEiE_Sprzet_PrzetwarzanieSprzetu_Odpowiedz
    {
        /// <summary>
        /// Unlike the sibling wrappers, this property name starts with a capital letter.
        /// </summary>
        public KEZSEiE_Sprzet_PrzetwarzanieSprzetu KezsEquipmentManagementOwn { get; set; }
    }
}
