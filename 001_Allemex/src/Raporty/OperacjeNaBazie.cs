using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Reflection;

namespace Allemex.Raporty
{
    /// <summary>
    /// One statement for the local database of the decisions (the decisions, their positions and
    /// sites, and the waste catalogue); its text is given whole by the caller.
    /// </summary>
    public class OperacjaSQL
    {
        public OperacjaSQL(string Sql)
        {
            this.Sql = Sql;
        }

        public string Sql { get; }
    }

    /// <summary>The databases the decision reports read: both are the program's local database.</summary>
    public static class OperatorDane
    {
        public static string BazaOdpadow => Allemex.Dane.bd.Plik;
    }

    /// <summary>
    /// Reads of the decisions database: lists of values or rows, one value of a table, and the
    /// masses of a decision's positions in Mg.
    /// </summary>
    public static class OperacjeNaBazie
    {
        /// <summary>
        /// The rows the statement returns: for a simple type the first column of each row, for a
        /// class a new object whose properties of the columns' names are set.
        /// </summary>
        public static List<T> WyszukajListe<T>(OperacjaSQL Operacja)
        {
            List<T> Wynik = new List<T>();
            using (Allemex.Dane.bd bd = new Allemex.Dane.bd("System.Data.SQLite"))
            {
                bd.UpdateLiteDatabase();
                using (SQLiteCommand Polecenie = bd.GetSQLITE(Operacja.Sql))
                using (SQLiteDataReader Czytnik = Polecenie.ExecuteReader())
                {
                    while (Czytnik.Read())
                    {
                        if (typeof(T) == typeof(string) || typeof(T).IsValueType)
                        {
                            Wynik.Add(Czytnik.IsDBNull(0) ? default(T) : (T)Convert.ChangeType(Czytnik.GetValue(0), Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)));
                            continue;
                        }
                        T Obiekt = Activator.CreateInstance<T>();
                        for (int i = 0; i < Czytnik.FieldCount; i++)
                        {
                            PropertyInfo Wlasciwosc = typeof(T).GetProperty(Czytnik.GetName(i));
                            if (Wlasciwosc == null || !Wlasciwosc.CanWrite || Czytnik.IsDBNull(i)) continue;
                            Type Typ = Nullable.GetUnderlyingType(Wlasciwosc.PropertyType) ?? Wlasciwosc.PropertyType;
                            Wlasciwosc.SetValue(Obiekt, Convert.ChangeType(Czytnik.GetValue(i), Typ));
                        }
                        Wynik.Add(Obiekt);
                    }
                }
            }
            return Wynik;
        }

        /// <summary>The value of Pole in the row of Tabela whose PoleKlucza equals Klucz; null when there is none.</summary>
        public static object WyszukajWartoscPolaTabeli(string Tabela, string Pole, string PoleKlucza, object Klucz)
        {
            using (Allemex.Dane.bd bd = new Allemex.Dane.bd("System.Data.SQLite"))
            {
                bd.UpdateLiteDatabase();
                using (SQLiteCommand Polecenie = bd.GetSQLITE("SELECT " + Pole + " FROM " + Tabela + " WHERE " + PoleKlucza + " = @Klucz"))
                {
                    Polecenie.Parameters.AddWithValue("@Klucz", Klucz);
                    object Wartosc = Polecenie.ExecuteScalar();
                    return Wartosc is DBNull ? null : Wartosc;
                }
            }
        }

        /// <summary>The quantity of a decision's position in Mg: kg divided by 1000, t and Mg as they are.</summary>
        public static decimal WyliczMasPozycjiDecyzji(object RowID)
        {
            foreach (Pozycja p in WyszukajPozycje("RowID = @Id", RowID))
                return p.Mg;
            return 0;
        }

        /// <summary>
        /// The collection level the decision gives for the position's waste code: the masses in Mg
        /// of the decision's collection positions (type 2) of that code.
        /// </summary>
        public static decimal WyliczZbieraniePoziomDecyzji(int RowID)
        {
            decimal Suma = 0;
            foreach (Pozycja p in WyszukajPozycje("Typ = 2 AND EXISTS (SELECT 1 FROM PozycjeDecyzji w WHERE w.RowID = @Id AND w.IdRekordu = PozycjeDecyzji.IdRekordu AND w.KodOdpadu = PozycjeDecyzji.KodOdpadu)", RowID))
                Suma += p.Mg;
            return Suma;
        }

        class Pozycja
        {
            public decimal Ilosc { get; set; }
            public string Jedn { get; set; }
            public decimal Mg { get { return Jedn == "kg" ? Ilosc / 1000m : Jedn == "t" || Jedn == "Mg" ? Ilosc : 0; } }
        }

        static List<Pozycja> WyszukajPozycje(string Warunek, object RowID)
        {
            List<Pozycja> Wynik = new List<Pozycja>();
            using (Allemex.Dane.bd bd = new Allemex.Dane.bd("System.Data.SQLite"))
            {
                bd.UpdateLiteDatabase();
                using (SQLiteCommand Polecenie = bd.GetSQLITE("SELECT Ilosc, Jedn FROM PozycjeDecyzji WHERE " + Warunek))
                {
                    Polecenie.Parameters.AddWithValue("@Id", RowID);
                    using (SQLiteDataReader Czytnik = Polecenie.ExecuteReader())
                        while (Czytnik.Read())
                            Wynik.Add(new Pozycja { Ilosc = Czytnik.IsDBNull(0) ? 0 : Convert.ToDecimal(Czytnik.GetValue(0)), Jedn = Czytnik.IsDBNull(1) ? null : Czytnik.GetString(1) });
                }
            }
            return Wynik;
        }
    }

    /// <summary>Helpers of the report windows.</summary>
    public static partial class Funkcje
    {
        /// <summary>Single reads of a SQLite database.</summary>
        public static class OperacjeSQLite
        {
            /// <summary>The text in the first column of the first row the statement returns on the database file Baza; Domyslny when there is none.</summary>
            public static string WyszukajTekst(string Baza, OperacjaSQL Operacja, string Domyslny)
            {
                using (SQLiteConnection Polaczenie = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = Baza }.ConnectionString))
                {
                    Polaczenie.Open();
                    using (SQLiteCommand Polecenie = new SQLiteCommand(Operacja.Sql, Polaczenie))
                    {
                        object Wartosc = Polecenie.ExecuteScalar();
                        return Wartosc == null || Wartosc is DBNull ? Domyslny : Convert.ToString(Wartosc);
                    }
                }
            }
        }
    }

    /// <summary>Conversions of values read from a database.</summary>
    public static class Converter
    {
        /// <summary>The value as text; Domyslny for null or a database null.</summary>
        public static string ConvertToString(object Wartosc, string Domyslny)
        {
            return Wartosc == null || Wartosc is DBNull ? Domyslny : Convert.ToString(Wartosc);
        }
    }
}
