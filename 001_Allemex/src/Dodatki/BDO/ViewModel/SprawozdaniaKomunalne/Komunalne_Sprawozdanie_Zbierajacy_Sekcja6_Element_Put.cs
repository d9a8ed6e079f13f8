/*
 * Holds one section 6 row: a waste code id, a wasteCodeExtended flag with a description string,
 * and two separate decimal masses.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaKomunalne
{
    public class Komunalne_Sprawozdanie_Zbierajacy_Sekcja6_Element_Put
    {
        public Int32 wasteCodeId { get; set; }
        public bool wasteCodeExtended { get; set; }
        public string wasteCodeExtendedDescription { get; set; }

        public Decimal municipalWasteMass { get; set; }

        public Decimal municipalReusableWasteMass { get; set; }
    }
}
