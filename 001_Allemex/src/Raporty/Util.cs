using System;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    /// <summary>Small helpers of the report windows (Util.Biblioteka).</summary>
    public static class Util
    {
        public static class Biblioteka
        {
            /// <summary>The first day of the month the date falls in (time of day dropped).</summary>
            public static DateTime PierwszyDzienMiesiaca(DateTime data)
            {
                return new DateTime(data.Year, data.Month, 1);
            }

            /// <summary>
            /// Asks where to save an export: a save dialog with the filter and extension given,
            /// offering the file name given. Returns the path chosen, or null when the user cancels.
            /// </summary>
            public static string PobierzPlikDoZapisu(string filtr, string rozszerzenie, string nazwaPliku, string aplikacja, string rodzaj)
            {
                using (SaveFileDialog okno = new SaveFileDialog())
                {
                    okno.Filter = filtr;
                    okno.DefaultExt = rozszerzenie;
                    okno.AddExtension = true;
                    okno.FileName = nazwaPliku;
                    okno.Title = aplikacja + " - " + rodzaj;
                    return okno.ShowDialog() == DialogResult.OK ? okno.FileName : null;
                }
            }
        }
    }
}
