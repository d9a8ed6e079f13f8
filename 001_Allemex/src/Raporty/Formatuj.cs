namespace Allemex
{
    /// <summary>Numbers as the printouts show them.</summary>
    public static class Formatuj
    {
        /// <summary>A quantity with up to three decimals: 1 250,5.</summary>
        public static string Ilosc(decimal Ilosc)
        {
            return Ilosc.ToString("#,##0.###");
        }

        /// <summary>An amount in złoty with two decimals: 1 250,50 PLN.</summary>
        public static string Kwota(decimal Kwota)
        {
            return Kwota.ToString("N2") + " PLN";
        }
    }
}

namespace Allemex.NarzedziaLokalne
{
    public static class Formatowanie
    {
        /// <summary>A price in złoty with two to four decimals: 0,4125 PLN.</summary>
        public static string Cena(decimal Cena)
        {
            return Cena.ToString("#,##0.00##") + " PLN";
        }
    }
}
