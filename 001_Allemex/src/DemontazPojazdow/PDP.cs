using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The station's vehicle register (the PDP database, an Access file: tables Ewidencja and
    /// EwidencjaMoje) as the dismantling reports read it: a query is set with ZapytanieSelect and
    /// its rows read with ZwrocDS; a query that cannot run is written to the LogiRef file and
    /// gives an empty DataSet. Also the text helpers those reports use on the register's values.
    /// </summary>
    public static class PDP
    {
        /// <summary>The register file; set from the station's settings.</summary>
        public static string SciezkaBazy { get; set; } = "";

        /// <summary>The log file of the register's queries (RaportyJS.txt beside the program).</summary>
        public static string LogiRef { get; set; } = "";

        /// <summary>The session the report lines are created in.</summary>
        public static Session Sesja => XpoDefault.Session;

        static string Zapytanie;

        public static void ZapytanieSelect(string Sql) { Zapytanie = Sql; }

        public static DataSet ZwrocDS()
        {
            DataSet wynik = new DataSet();
            try
            {
                using (OleDbConnection polaczenie = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + SciezkaBazy))
                using (OleDbDataAdapter adapter = new OleDbDataAdapter(Zapytanie, polaczenie))
                    adapter.Fill(wynik);
            }
            catch (Exception Blad)
            {
                Zapisz(Blad);
                wynik = new DataSet();
            }
            return wynik;
        }

        static void Zapisz(Exception Blad)
        {
            Allemex.Dodatki.Log_.Zapisz(Blad);
            if (string.IsNullOrEmpty(LogiRef)) return;
            try { File.AppendAllText(LogiRef, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Zapytanie + Environment.NewLine + Blad.Message + Environment.NewLine); }
            catch (Exception) { }
        }

        /// <summary>A register text value, trimmed; empty for none.</summary>
        public static string JS(string Wartosc) { return (Wartosc ?? "").Trim(); }

        /// <summary>A register identifier text, trimmed, without the braces the register may keep around it.</summary>
        public static string JS2(string Wartosc) { return JS(Wartosc).Trim('{', '}'); }

        /// <summary>A register number; 0 when the text holds none.</summary>
        public static long JSLong(string Wartosc)
        {
            long liczba;
            return long.TryParse(JS(Wartosc), NumberStyles.Integer, CultureInfo.InvariantCulture, out liczba) ? liczba : 0;
        }

        /// <summary>The short form of a unit name (kilogram - kg, sztuka - szt., tona - Mg); other text as it is.</summary>
        public static string SkrocJednostke(string Jednostka)
        {
            switch (JS(Jednostka).ToLowerInvariant())
            {
                case "kilogram": case "kilogramy": case "kilogramów": return "kg";
                case "sztuka": case "sztuki": case "sztuk": return "szt.";
                case "tona": case "tony": case "ton": case "megagram": return "Mg";
                case "litr": case "litry": case "litrów": return "l";
                default: return JS(Jednostka);
            }
        }

        /// <summary>A date for a #...# literal of the register's queries: month/day/year, whatever the culture.</summary>
        public static string DataSQL(object Data)
        {
            return Convert.ToDateTime(Data).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>A date written day/month/year ("01/12/2025") or year/month/day ("2025/12/31").</summary>
        public static DateTime P6ToData(string Tekst)
        {
            return DateTime.ParseExact(JS(Tekst), new[] { "dd/MM/yyyy", "d/M/yyyy", "yyyy/MM/dd", "yyyy/M/d" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }
    }
}
