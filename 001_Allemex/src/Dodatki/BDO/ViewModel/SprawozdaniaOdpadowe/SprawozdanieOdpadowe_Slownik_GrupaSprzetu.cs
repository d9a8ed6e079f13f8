/*
 * Id and description pairs, collected under a groups list in the outer class.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe {
    public class SprawozdanieOdpadowe_Slownik_GrupaSprzetu {
        public string id { get; set; }
        public string description { get; set; }
    }

    public class SprawozdanieOdpadowe_Slownik_GrupySprzetu {
        public List<SprawozdanieOdpadowe_Slownik_GrupaSprzetu> groups { get; set; }
    }
}
