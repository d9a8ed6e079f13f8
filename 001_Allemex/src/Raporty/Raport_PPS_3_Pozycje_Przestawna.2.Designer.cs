using System;

namespace Allemex.Raporty
{
    partial class Raport_PPS_3_Pozycje_Przestawna
    {
        private class PozycjaRaportu
        {
            public string GrupaTowaru { get; set; }
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string NrRodzaju { get; set; }
            public string NrGrupy { get; set; }
            public decimal IloscTowaru { get; set; } = default(decimal);
            public string KPO { get; set; }
            public string Zlecenie { get; set; }
            public int Miesiac { get; set; }
            public int Rok { get; set; }
            public string Handlowiec { get; set; }
            public string GrupaKontrahentow { get; set; }
            public string Kontrahent { get; set; }
            public DateTime Data { get; set; }
            public string Ulica { get; set; }
            public string Miasto { get; set; }
            public int IloscSztuk { get; set; }
            public decimal CenaZakupu { get; set; } = default(decimal);
            public bool Zbierajacy { get; set; } = default(bool);
            public string Przewoznik { get; set; }
            public bool Zbiorcza { get; set; } = default(bool);
        }
    }
}
