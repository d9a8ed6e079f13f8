/*
 * Response shapes for a section's change history: a header result paired with a list wrapper that
 * holds history elements and, separately, a single element under paginatedSectionItems.
 */
using Allemex.Dodatki.BDO.Sprawozdania.ViewModel;
using Allemex.Dodatki.BDO.ViewModel;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe {
    public class Status_Odpowiedz_ViewModel {
        public SprawozdanieOdpadowe_Naglowek_ViewModel SectionHeaderResult { get; set; }
        public SprawozdanieOdpadowe_HistoriaZmian_ViewModel paginatedSectionItems { get; set; }
    }

    public class SprawozdanieOdpadowe_HistoriaZmian_ViewModel : BDO_Lista_BaseViewModel {
        public List<SprawozdanieOdpadowe_ElementHistorii_ViewModel> items { get; set; }
        public SprawozdanieOdpadowe_ElementHistorii_ViewModel paginatedSectionItems { get; set; }
    }
}
