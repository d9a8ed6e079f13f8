using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>The waste receipts (PZ) of a session, newest first.</summary>
    public class xPZOdpady_Lista : ListaDokumentowSesji_Okno<xPZOdpady>
    {
        public xPZOdpady_Lista()
            : base("Dokumenty PZ odpadów", q => q.OrderByDescending(p => p.DataWystawienia).ThenByDescending(p => p.Id))
        {
            foreach (var (pole, opis) in new[] { ("NumerPelny", "Numer"), ("DataWystawienia", "Data wystawienia"), ("Kontrahent.Nazwa", "Kontrahent"), ("Magazyn", "Magazyn"), ("IloscTowaru", "Ilość"), ("WartoscNetto", "Wartość netto"), ("WartoscBrutto", "Wartość brutto"), ("Komentarz", "Komentarz") })
                WidokListy.Columns.AddVisible(pole, opis);
        }

        public xPZOdpady_Lista Okno_Dokument => this;
    }
}
