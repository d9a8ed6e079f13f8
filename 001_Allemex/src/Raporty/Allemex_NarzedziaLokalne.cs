namespace Allemex.Raporty
{
    public static class Allemex_NarzedziaLokalne
    {
        /// <summary>Values added one by one: how many, their sum and their mean.</summary>
        public class Wartosci
        {
            public int Ilosc { get; private set; }
            public decimal Suma { get; private set; }

            public decimal Srednia
            {
                get { return Ilosc == 0 ? 0 : Suma / Ilosc; }
            }

            public void Dodaj(decimal Wartosc)
            {
                Ilosc++;
                Suma += Wartosc;
            }
        }
    }
}
