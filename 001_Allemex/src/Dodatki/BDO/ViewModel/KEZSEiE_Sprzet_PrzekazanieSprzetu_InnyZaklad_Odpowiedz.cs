/*
 * Response body with one member, the KEZSEiE_Sprzet_PrzekazanieSprzetu_InnyZaklad record under
 * kezsEquipmentManagementForwarded.
 */
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Dodatki.BDO.ViewModel
{
    //PrzekazaniePrzekazanieSprzetuInnyZaldZmiana
    //--- otherWasteManagementPlant --> TRUE
    public class KEZSEiE_Sprzet_PrzekazanieSprzetu_InnyZaklad_Odpowiedz
    {
        public KEZSEiE_Sprzet_PrzekazanieSprzetu_InnyZaklad kezsEquipmentManagementForwarded { get; set; }
    }

}
