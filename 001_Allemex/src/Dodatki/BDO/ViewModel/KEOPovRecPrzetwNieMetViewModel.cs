/*
 * Carries one response for processed positions of a record: five decimal totals, the record itself
 * in keoDto, and the processed positions in treatedKeos. The list type in treatedKeos derives from
 * BDO_Lista_BaseViewModel and adds its items.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// 
    /// Dane dla raportu:
    /// 
    ///XXXXX_W_Ryczalt_nieprzetworzone_max_udzial_2022
    ///XXXXX_W_Ryczalt_nieprzetworzone_max_udzial_2021_2023
    ///XXXXX_W_Ryczalt_nieprzetworzone_max_2022
    ///XXXXX_W_Ryczalt_nieprzetworzone_max_2021_2023
    /// 
    /// 
    /// 
    /// .
    /// </summary>
    public class KEO_PozycjePrzetworzone_Odpowiedz_ViewModel
    {
        /// <summary>
        /// Nothing here computes these totals from treatedKeos; each is set by the caller and stays
        /// 0 if unset.
        /// </summary>
        public decimal recycleSum { get; set; }
        public decimal preparationForReUseSum { get; set; }
        public decimal fillingUpDisadvantagedAreasSum { get; set; }
        public decimal anotherRecoveryProcessSum { get; set; }
        public decimal neutralizationSum { get; set; }

        public KEO_ViewModel keoDto { get; set; }

        /// <summary>
        /// Lista przetworzonych pozycji debety
        /// </summary>
        public KEO_PozycjePrzetworzone_ViewModel treatedKeos { get; set; }
    }

    public class KEO_PozycjePrzetworzone_ViewModel : BDO_Lista_BaseViewModel
    {
        /// <summary>
        /// This list is null until assigned, so read it only after checking for null.
        /// </summary>
        public List<KEO_Pozycja_Przetworzone_ViewModel> items { get; set; }
    }
}
