using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Dodatki.Slowniki;

namespace Allemex.Ustawienia
{
    /// <summary>A dictionary word: its full name and its short form.</summary>
    public class Slowa
    {
        public string PelnaNazwa { get; set; }
        public string Skrot { get; set; }
    }

    /// <summary>
    /// The dictionaries' words by kind. "Województwa" are the voivodeships of the voivodeship
    /// dictionary ("województwo mazowieckie", short "mazowieckie"); a kind with no dictionary
    /// gives an empty list.
    /// </summary>
    public static class SlowaKluczowe
    {
        public static List<Slowa> Load(string Rodzaj)
        {
            if (Rodzaj != "Województwa")
                return new List<Slowa>();

            using (UnitOfWork sesja = DB.NoweOkno())
            {
                return Wojewodztwo.GenerujListe(sesja).Select(w => new Slowa { PelnaNazwa = "województwo " + w.Nazwa, Skrot = w.Nazwa }).ToList();
            }
        }
    }
}
