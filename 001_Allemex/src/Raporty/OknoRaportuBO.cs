using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;

namespace Allemex.Raporty
{
    /// <summary>
    /// The report windows over the waste transfer cards kept in the local database (the BO mode
    /// of work): their messages to the user, their queries and the start date of the period.
    /// </summary>
    public class OknoRaportuBO : XtraForm
    {
        /// <summary>The module the windows belong to, as their messages name it.</summary>
        protected string Modul => "Raporty";

        /// <summary>
        /// Shows the user a message (Tresc, with Opis under it) in a notice that does not stop
        /// the window; Typ 2 is for information, any other for a warning.
        /// </summary>
        protected void TrescOknaWiadomoscDoUzytkownika(string Tresc, string Opis, string Modul, int Typ = 1)
        {
            new DevExpress.XtraBars.Alerter.AlertControl().Show(this, Modul + (Typ == 2 ? "" : " - uwaga"), Tresc + Environment.NewLine + Opis);
        }

        /// <summary>The rows of the statement on the local database; Opis names the query (for errors).</summary>
        protected DataTable Wykonaj_Zapytanie_Sqlite_DataTable(string Opis, string Sql)
        {
            DataTable Wynik = new DataTable(Opis);
            using (Allemex.Dane.bd bd = new Allemex.Dane.bd("System.Data.SQLite"))
            {
                bd.UpdateLiteDatabase();
                using (SQLiteCommand Polecenie = bd.GetSQLITE(Sql))
                using (SQLiteDataAdapter Adapter = new SQLiteDataAdapter(Polecenie))
                {
                    Adapter.Fill(Wynik);
                }
            }
            return Wynik;
        }

        /// <summary>
        /// The date the company started keeping its records here (program.ini, [Firma]
        /// DataRozpoczecia, yyyy-MM-dd); the first day of the current year when none is set.
        /// </summary>
        protected DateTime PodajDateRozpoczocia()
        {
            DateTime Data;
            return DateTime.TryParseExact(Program.plikIni.ReadValue("Firma", "DataRozpoczecia"), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out Data) ? Data : new DateTime(DateTime.Today.Year, 1, 1);
        }
    }

    /// <summary>The company's settings the BO reports read (program.ini, section [Firma]).</summary>
    public static class ParametryAplikacji
    {
        /// <summary>The company keeps its transfer cards in the local database (PracaBO=1).</summary>
        public static bool Firma_PracaBO => Program.plikIni.ReadValue("Firma", "PracaBO") == "1";
    }

    /// <summary>The connection's company: the main branch of the company stamp.</summary>
    public class ParametryPolaczenia
    {
        public static ParametryPolaczenia Instancja { get; } = new ParametryPolaczenia();

        public int Firma_Id => _App.Id_Firma;
    }

    /// <summary>
    /// The transfer cards of the local database with their positions, read whole when the
    /// context is made.
    /// </summary>
    public class Transfer : IDisposable
    {
        public List<Baza_Dokumenty_Karty_Przekazan> Baza_Dokumenty_Karty_Przekazan { get; }

        public Transfer()
        {
            using (Allemex.Dane.bd bd = new Allemex.Dane.bd("System.Data.SQLite"))
            {
                bd.UpdateLiteDatabase();
                Baza_Dokumenty_Karty_Przekazan = Czytaj<Baza_Dokumenty_Karty_Przekazan>(bd, "SELECT * FROM Baza_Dokumenty_Karty_Przekazan");
                List<Baza_Pozycje_Dokumentu_Karty_Przekazan> Pozycje = Czytaj<Baza_Pozycje_Dokumentu_Karty_Przekazan>(bd, "SELECT * FROM Baza_Pozycje_Dokumentu_Karty_Przekazan");
                foreach (Baza_Dokumenty_Karty_Przekazan Dokument in Baza_Dokumenty_Karty_Przekazan)
                    Dokument.Baza_Pozycje_Dokumentu_Karty_Przekazan = Pozycje.Where(p => p.Baza_Dokumenty_Karty_Przekazan_Id == Dokument.Baza_Dokumenty_Karty_Przekazan_Id).ToList();
            }
        }

        static List<T> Czytaj<T>(Allemex.Dane.bd bd, string Sql) where T : new()
        {
            List<T> Wynik = new List<T>();
            using (SQLiteCommand Polecenie = bd.GetSQLITE(Sql))
            using (SQLiteDataReader Czytnik = Polecenie.ExecuteReader())
            {
                while (Czytnik.Read())
                {
                    T Wiersz = new T();
                    for (int i = 0; i < Czytnik.FieldCount; i++)
                    {
                        var Wlasciwosc = typeof(T).GetProperty(Czytnik.GetName(i));
                        if (Wlasciwosc == null || Czytnik.IsDBNull(i)) continue;
                        Wlasciwosc.SetValue(Wiersz, Convert.ChangeType(Czytnik.GetValue(i), Nullable.GetUnderlyingType(Wlasciwosc.PropertyType) ?? Wlasciwosc.PropertyType, CultureInfo.InvariantCulture));
                    }
                    Wynik.Add(Wiersz);
                }
            }
            return Wynik;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A waste transfer card: number, date, kind (Przyjęcie, Wewnętrzny, ...), status, the receiving company and the pickup communes.</summary>
    public class Baza_Dokumenty_Karty_Przekazan
    {
        public int Baza_Dokumenty_Karty_Przekazan_Id { get; set; }
        public int Nr_dokumentu { get; set; }
        public DateTime Data_wystawienia { get; set; }
        public string Typ { get; set; }
        public int StatusDokumentu { get; set; }
        public int Firma_Odbierajaca_Id { get; set; }
        public bool Posrednik_Wpisany_Firma { get; set; }
        public string Posrednik_punkt_odbioru_gmina { get; set; }
        public string Przekazujacy_punkt_odbioru_gmina { get; set; }
        public int? Instalacja_Id_BO { get; set; }
        public string Instalacja_Nazwa_BO { get; set; }
        public List<Baza_Pozycje_Dokumentu_Karty_Przekazan> Baza_Pozycje_Dokumentu_Karty_Przekazan { get; set; } = new List<Baza_Pozycje_Dokumentu_Karty_Przekazan>();
    }

    /// <summary>A position of a transfer card: waste code, goods name, quantity with its unit, price.</summary>
    public class Baza_Pozycje_Dokumentu_Karty_Przekazan
    {
        public int Baza_Pozycje_Dokumentu_Karty_Przekazan_Id { get; set; }
        public int Baza_Dokumenty_Karty_Przekazan_Id { get; set; }
        public string Kod_odpadu { get; set; }
        public string Nazwa_towaru { get; set; }
        public decimal Ilosc { get; set; }
        public string Jednostka { get; set; }
        public decimal Cena { get; set; }
    }
}
