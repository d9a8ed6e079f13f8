namespace Allemex.Odpady
{
    /// <summary>
    /// The kind of an order's document, from the order's Typ: 0 an order ("zam"), 1 an order to
    /// collect ("zam_pobr", shown as a small window of its lines).
    /// </summary>
    public class Zamowienie_TypStanowiska
    {
        public int Typ { get; private set; }
        public string Symbol { get; private set; }
        public string Tytul { get; private set; }

        public static Zamowienie_TypStanowiska Pobierz(int Typ)
        {
            return Typ == 1
                ? new Zamowienie_TypStanowiska { Typ = 1, Symbol = "zam_pobr", Tytul = "Zamówienie pobrania" }
                : new Zamowienie_TypStanowiska { Typ = Typ, Symbol = "zam", Tytul = "Zamówienie" };
        }
    }
}
