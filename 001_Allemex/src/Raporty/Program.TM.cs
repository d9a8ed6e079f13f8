using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Allemex
{
    public static partial class Program
    {
        /// <summary>
        /// The local database's dictionaries held in memory, read from it on first use.
        /// </summary>
        public static Allemex.Raporty.TabeleWPamieci TM => tm ?? (tm = new Allemex.Raporty.TabeleWPamieci());
        private static Allemex.Raporty.TabeleWPamieci tm;
    }
}

namespace Allemex.Raporty
{
    /// <summary>
    /// Copies of the local database's dictionary tables of the same names: the document kinds, the
    /// kinds' categories, the goods of the purchase receipts with their group and unit, and the groups.
    /// </summary>
    public class TabeleWPamieci
    {
        public class TypDokumentu { public long ID { get; set; } public string SYMBOL { get; set; } }
        public class TypDokumentuKategorii { public string SYMBOL { get; set; } }
        public class ParagonOdpadu { public string Nazwa { get; set; } public long? ID_GRUPA { get; set; } public string Miara { get; set; } }
        public class GrupaOdpadow { public long ID { get; set; } public string OPIS { get; set; } }

        public List<TypDokumentu> TYP_DOKUMENTOW { get; } = Wczytaj<TypDokumentu>("TYP_DOKUMENTOW");
        public List<TypDokumentuKategorii> TYP_DOKUMENTOW_KATEGORII { get; } = Wczytaj<TypDokumentuKategorii>("TYP_DOKUMENTOW_KATEGORII");
        public List<ParagonOdpadu> PARAGON_ODPADU { get; } = Wczytaj<ParagonOdpadu>("PARAGON_ODPADU");
        public List<GrupaOdpadow> GRUPA_ODPADOW { get; } = Wczytaj<GrupaOdpadow>("GRUPA_ODPADOW");

        /// <summary>The rows of the table, each column into the row's property of its name.</summary>
        private static List<T> Wczytaj<T>(string tabela) where T : new()
        {
            var wynik = new List<T>();
            using (var conn = new SQLiteConnection(DostepSQL.polaczenieString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand("SELECT * FROM " + tabela, conn))
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        var wiersz = new T();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            var pole = typeof(T).GetProperty(reader.GetName(i));
                            if (pole != null && !reader.IsDBNull(i))
                                pole.SetValue(wiersz, Convert.ChangeType(reader.GetValue(i), Nullable.GetUnderlyingType(pole.PropertyType) ?? pole.PropertyType));
                        }
                        wynik.Add(wiersz);
                    }
            }
            return wynik;
        }
    }
}
