using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>CSV exports of the weighing tickets, written into the folder of the waste reports.</summary>
    public static class MargEksportCSV
    {
        /// <summary>
        /// Writes the tickets, one a row: number, date of issue, contractor, registration number,
        /// waste code, gross, tare and net mass, unit. Returns the file's path.
        /// </summary>
        public static string xKwitWagowyEksport(List<KwitWagowy> Kwity)
        {
            var wiersze = new List<string[]> { new[] { "Numer", "DataWystawienia", "Kontrahent", "NumerRejestracyjny", "KodOdpadu", "MasaBrutto", "MasaTara", "MasaNetto", "Jednostka" } };
            foreach (var k in Kwity)
                wiersze.Add(new[] { k.Numer, k.DataWystawienia.ToString("yyyy-MM-dd HH:mm"), k.Kontrahent?.Nazwa, k.NumerRejestracyjny, k.KodOdpadu,
                    k.MasaBrutto.ToString(CultureInfo.InvariantCulture), k.MasaTara.ToString(CultureInfo.InvariantCulture), k.MasaNetto.ToString(CultureInfo.InvariantCulture), k.Jednostka });
            return Zapisz("KwityWagowe", wiersze);
        }

        /// <summary>
        /// Writes the rows (separated by semicolons, a value holding one quoted) into
        /// &lt;name&gt;_&lt;date and time&gt;.csv of the waste reports' folder and says where. Returns the path.
        /// </summary>
        public static string Zapisz(string Nazwa, IEnumerable<string[]> Wiersze)
        {
            string sciezka = Path.Combine(GlownyDodatek.Folder_RaportyOdpady, Nazwa + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv");
            File.WriteAllLines(sciezka, Wiersze.Select(w => string.Join(";", w.Select(Pole))), Encoding.UTF8);
            MessageBox.Show("Zapisano plik " + sciezka, "Eksport", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return sciezka;
        }

        static string Pole(string wartosc)
        {
            wartosc = wartosc ?? "";
            return wartosc.IndexOfAny(new[] { ';', '"', '\n' }) < 0 ? wartosc : "\"" + wartosc.Replace("\"", "\"\"") + "\"";
        }
    }
}
