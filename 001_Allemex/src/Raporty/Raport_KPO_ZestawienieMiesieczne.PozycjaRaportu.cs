using Allemex.Kontrahenci;

namespace Allemex.Raporty
{
    public partial class Raport_KPO_ZestawienieMiesieczne
    {
        /// <summary>
        /// One row of the monthly KPO summary: the commune, its county area as text ("Powiat ..."),
        /// the operator, the month (its text and its number) and the waste's figures.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Gmina { get; set; }
            public string Obszar { get; set; }
            public string Sciezka { get; set; }
            public string MiesiacAsText { get; set; }
            public string NIP { get; set; }
            public string NazwaOperatora { get; set; }
            public xKontrahent Przekazacz { get; set; }
            public string NazwaOdpadu { get; set; }
            public string KodOdpadu { get; set; }
            public string KodWg2001 { get; set; }
            public decimal MasaOdpadowMg { get; set; }
            public string RodzajKapieli { get; set; }
            public decimal UtylizacjaPozostalaMasa { get; set; }
            public decimal UtylizacjaOdzysk { get; set; }
            public decimal UtylizacjaRecykling { get; set; }
            public int Miesiac { get; set; }
            public int TypPrzekazania { get; set; }
        }
    }
}
