/*
 * Pairs a zokReportId with section 6 rows; items stays null until assigned.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_Sprawozdanie_Zbierajacy_Sekcja6_Put
    {
        public string zokReportId { get; set; }

        public List<Komunalne_Sprawozdanie_Zbierajacy_Sekcja6_Element_Put> items { get; set; }
    }
}
