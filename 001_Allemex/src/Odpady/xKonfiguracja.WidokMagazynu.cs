// Members of xKonfiguracja written from their callers in WidokMagazynu_Okno (settings, dictionaries, exports).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The settings and helpers the warehouse view (WidokMagazynu_Okno) reads: the waste service's
    /// address and the PDF passwords (settings of those names), its dictionaries of departments,
    /// contractors and waste codes (stored procedures of the SQL server: they fail here as the
    /// missing server fails), file names and the Excel/CSV exports of its lists.
    /// </summary>
    public partial class xKonfiguracja
    {
        /// <summary>The value of the setting of this name, or the default when it is not set.</summary>
        public static string OdczytajKonfiguracje(string Nazwa, string Domyslna)
        {
            return Find(Nazwa)?.Wartosc ?? Domyslna;
        }

        /// <summary>The address of the waste information service (setting "OdpadyIS_PolaczenieURL").</summary>
        public static string OdpadyIS_PolaczenieURL => OdczytajKonfiguracje("OdpadyIS_PolaczenieURL", "");

        /// <summary>The passwords of the exported PDF (settings of these names; none when not set).</summary>
        public static string Haslo_Permisje => OdczytajKonfiguracje("Haslo_Permisje", null);
        public static string Haslo_Uzytkownik => OdczytajKonfiguracje("Haslo_Uzytkownik", null);

        /// <summary>Departments, responsible employees, contractors and the item's stock by EWC code for a KPO receipt.</summary>
        public static DataSet PobierzDaneDoPrzyjeciaKPO_Odpady(int IdUzytkownika, int TowarUID)
        {
            return PobierzDane("PobierzDaneDoPrzyjeciaKPO_Odpady", new object[] { IdUzytkownika, TowarUID }, "Wydzialy", "PracownicyOdpowiedzialni", "Kontrahenci", "StanMagazynu");
        }

        /// <summary>Departments, contractors and the EWC codes in use for a PZ receipt.</summary>
        public static DataSet PobierzDaneDoPrzyjeciaPZ_Odpady(int IdUzytkownika)
        {
            return PobierzDane("PobierzDaneDoPrzyjeciaPZ_Odpady", new object[] { IdUzytkownika }, "Wydzialy", "Kontrahenci", "PopulacjaEWC");
        }

        /// <summary>Departments, responsible employees, contractors and the item's stock by EWC code for a WZ issue.</summary>
        public static DataSet PobierzDaneDoWydaniaWZ_Odpady(int IdUzytkownika, int TowarUID)
        {
            return PobierzDane("PobierzDaneDoWydaniaWZ_Odpady", new object[] { IdUzytkownika, TowarUID }, "Wydzialy", "PracownicyOdpowiedzialni", "Kontrahenci", "StanMagazynu");
        }

        /// <summary>
        /// Runs the stored procedure with the values as its parameters; each of its result sets
        /// becomes the table of the next name, with the columns ID and Nazwa (EWC for the stock
        /// and code tables).
        /// </summary>
        static DataSet PobierzDane(string Procedura, object[] Parametry, params string[] Tabele)
        {
            var Wynik = XpoDefault.Session.ExecuteSproc(Procedura, Parametry.Select(p => new OperandValue(p)).ToArray());
            var Dane = new DataSet();
            for (int i = 0; i < Tabele.Length; i++)
            {
                var Tabela = Dane.Tables.Add(Tabele[i]);
                Tabela.Columns.Add("ID");
                Tabela.Columns.Add(Tabele[i] == "StanMagazynu" || Tabele[i] == "PopulacjaEWC" ? "EWC" : "Nazwa");
                if (i < Wynik.ResultSet.Length)
                    foreach (var Wiersz in Wynik.ResultSet[i].Rows)
                        Tabela.Rows.Add(Wiersz.Values[0], Wiersz.Values[1]);
            }
            return Dane;
        }

        /// <summary>
        /// The table's rows as a dictionary of the key column's values to the value column's; with
        /// PomijajPowtorzenia a repeated key keeps its first value, else it is an error.
        /// </summary>
        public static Dictionary<int, string> DataSetDoSlownika(DataTable Tabela, string Klucz, string Wartosc, bool PomijajPowtorzenia)
        {
            var Slownik = new Dictionary<int, string>();
            foreach (DataRow Wiersz in Tabela.Rows)
            {
                int Id = Convert.ToInt32(Wiersz[Klucz]);
                if (PomijajPowtorzenia && Slownik.ContainsKey(Id)) continue;
                Slownik.Add(Id, Convert.ToString(Wiersz[Wartosc]));
            }
            return Slownik;
        }

        /// <summary>A file name of the prefix and the current time, with the number when it is above 0.</summary>
        public static string GenerujNazwe(string Przedrostek, int Numer)
        {
            return Przedrostek + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + (Numer > 0 ? "_" + Numer : "");
        }

        /// <summary>Compares two cells as numbers when both read as numbers, else as texts.</summary>
        public static int SprawdzStringISortuj(object Wartosc1, object Wartosc2)
        {
            string a = Convert.ToString(Wartosc1), b = Convert.ToString(Wartosc2);
            if (decimal.TryParse(a, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal x) && decimal.TryParse(b, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal y))
                return x.CompareTo(y);
            return string.Compare(a, b, StringComparison.CurrentCulture);
        }

        /// <summary>
        /// Writes each table of the data set to a sheet of the workbook (headers in the first row;
        /// the sheets named by NazwyArkuszy, else by the tables) and saves it to the file; false on error.
        /// </summary>
        public static bool EksportujDoExcela(DataSet Dane, string Plik, DevExpress.Spreadsheet.Workbook Skoroszyt, string[] NazwyArkuszy)
        {
            try
            {
                var Arkusz = Skoroszyt.Worksheets[0];
                int Wiersz = 0;
                for (int t = 0; t < Dane.Tables.Count; t++)
                {
                    var Tabela = Dane.Tables[t];
                    if (t == 0) Arkusz.Name = NazwyArkuszy != null && NazwyArkuszy.Length > 0 ? NazwyArkuszy[0] : Tabela.TableName;
                    for (int k = 0; k < Tabela.Columns.Count; k++)
                        Arkusz.Cells[Wiersz, k].Value = Tabela.Columns[k].ColumnName;
                    foreach (DataRow r in Tabela.Rows)
                    {
                        Wiersz++;
                        for (int k = 0; k < Tabela.Columns.Count; k++)
                            Arkusz.Cells[Wiersz, k].Value = DevExpress.Spreadsheet.CellValue.FromObject(r[k] == DBNull.Value ? null : r[k]);
                    }
                    Wiersz += 2;
                }
                Skoroszyt.SaveDocument(Plik);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the table to a CSV file: a header line, then a line per row joined by the
        /// separator (each value in quotes, inner quotes doubled, when Cudzyslowy); false on error.
        /// </summary>
        public static bool EksportujDoCsv(DataTable Tabela, string Plik, string Separator, bool Cudzyslowy)
        {
            Func<object, string> Pole = v => Cudzyslowy ? "\"" + Convert.ToString(v).Replace("\"", "\"\"") + "\"" : Convert.ToString(v);
            try
            {
                var Linie = new List<string> { string.Join(Separator, Tabela.Columns.Cast<DataColumn>().Select(k => Pole(k.ColumnName))) };
                Linie.AddRange(Tabela.Rows.Cast<DataRow>().Select(r => string.Join(Separator, r.ItemArray.Select(Pole))));
                File.WriteAllLines(Plik, Linie, System.Text.Encoding.UTF8);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
