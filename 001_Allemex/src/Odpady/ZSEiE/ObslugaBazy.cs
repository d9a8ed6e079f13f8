using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>Reading report rows from the program's database with a statement of the window's own.</summary>
    public static class ObslugaBazy
    {
        /// <summary>
        /// Runs the statement and gives one T per row, each column written to the property of the
        /// same name. The markers $Name of the statement take the given values in the order the
        /// markers first appear (a null value leaves its marker as it is). A failure is shown to the
        /// user over Owner and gives an empty list.
        /// </summary>
        public static List<T> PobierzListe<T>(IWin32Window Owner, string Polecenie, params string[] Wartosci) where T : new()
        {
            var znaczniki = new List<string>();
            foreach (Match m in Regex.Matches(Polecenie, @"\$\w+"))
                if (!znaczniki.Contains(m.Value))
                    znaczniki.Add(m.Value);
            for (int i = 0; i < znaczniki.Count && i < Wartosci.Length; i++)
                if (Wartosci[i] != null)
                    Polecenie = Polecenie.Replace(znaczniki[i], Wartosci[i]);

            var wynik = new List<T>();
            try
            {
                using (var uow = new UnitOfWork(XpoDefault.DataLayer))
                {
                    SelectedData dane = uow.ExecuteQueryWithMetadata(Polecenie);
                    var kolumny = new List<PropertyInfo>();
                    foreach (SelectStatementResultRow opis in dane.ResultSet[0].Rows)
                        kolumny.Add(typeof(T).GetProperty((string)opis.Values[0]));
                    foreach (SelectStatementResultRow wiersz in dane.ResultSet[1].Rows)
                    {
                        var pozycja = new T();
                        for (int k = 0; k < kolumny.Count; k++)
                            if (kolumny[k] != null && wiersz.Values[k] != null && !(wiersz.Values[k] is DBNull))
                                kolumny[k].SetValue(pozycja, Convert.ChangeType(wiersz.Values[k], Nullable.GetUnderlyingType(kolumny[k].PropertyType) ?? kolumny[k].PropertyType));
                        wynik.Add(pozycja);
                    }
                }
            }
            catch (Exception Blad)
            {
                MessageBox.Show(Owner, Blad.Message, "Błąd odczytu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return wynik;
        }
    }

    /// <summary>Helpers of the equipment windows: dates for statements and names for exported files.</summary>
    public static class Funkcje
    {
        /// <summary>A date as a statement writes it (2026-03-05 14:30:00); in quotes when WCudzyslowie.</summary>
        public static string DoSQLDate(DateTime Data, bool WCudzyslowie)
        {
            string tekst = Data.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            return WCudzyslowie ? "'" + tekst + "'" : tekst;
        }

        /// <summary>A suffix that makes an exported file's name unique: the current time to the millisecond.</summary>
        public static string GeneratorNazwPlikow()
        {
            return DateTime.Now.ToString("_yyyyMMdd_HHmmss_fff", System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>What the station's windows share about printing.</summary>
    public static class StacjaMetody
    {
        /// <summary>
        /// Sets the report's paper as the station prints: A4 with 1 cm margins, in the orientation
        /// the report chose.
        /// </summary>
        public static void ZaladujUstawieniaPapieru(XtraReport Raport, IWin32Window Owner)
        {
            Raport.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Raport.Margins = new System.Drawing.Printing.Margins(39, 39, 39, 39);
        }
    }
}
