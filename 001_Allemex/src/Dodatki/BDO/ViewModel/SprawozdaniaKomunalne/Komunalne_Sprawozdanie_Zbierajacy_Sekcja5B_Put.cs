/*
 * Pairs a zokReportId with a list of section 5B rows; items stays null until assigned.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_Sprawozdanie_Zbierajacy_Sekcja5B_Put
    {
        public string zokReportId { get; set; }

        public List<Komunalne_Sprawozdanie_Zbierajacy_Sekcja5B_Element_Put> items { get; set; }
    }
}
