using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// Helpers of the windows: switching a window off while it works, its owner for messages,
    /// texts, and a list shown as a table.
    /// </summary>
    public static class dsRozszerzenia_Okien
    {
        /// <summary>
        /// Switches the control on or off for the user; while it is off the wait cursor shows.
        /// </summary>
        public static void dsEnabled(this Control Kontrolka, bool Wlaczony)
        {
            Kontrolka.Enabled = Wlaczony;
            Kontrolka.Cursor = Wlaczony ? Cursors.Default : Cursors.WaitCursor;
        }

        /// <summary>The window the messages of this control are shown over.</summary>
        public static IWin32Window dsENV(this Control Kontrolka) => Kontrolka.FindForm() ?? (IWin32Window)Kontrolka;

        /// <summary>The text without spaces at its ends; null gives "".</summary>
        public static string dsTrim(this string Tekst) => (Tekst ?? "").Trim();

        /// <summary>The text with each run of white space made one space, and trimmed.</summary>
        public static string dsSpaceTrim(this string Tekst) => Regex.Replace(Tekst ?? "", @"\s+", " ").Trim();

        /// <summary>
        /// A table with a column for each public property of T (in declaration order) and a row
        /// for each element; empty values are DBNull.
        /// </summary>
        public static DataTable ToDataTable<T>(this List<T> Lista)
        {
            var tabela = new DataTable(typeof(T).Name);
            var wlasciwosci = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            foreach (var w in wlasciwosci)
                tabela.Columns.Add(w.Name, Nullable.GetUnderlyingType(w.PropertyType) ?? w.PropertyType);
            foreach (var element in Lista ?? new List<T>())
                tabela.Rows.Add(wlasciwosci.Select(w => w.GetValue(element, null) ?? DBNull.Value).ToArray());
            return tabela;
        }

        /// <summary>
        /// Hides the named columns of the grid's main view whose every row is empty, so that only
        /// the columns with something to show remain.
        /// </summary>
        public static void WyszarzPustePola(this DevExpress.XtraGrid.GridControl Lista, string[] Kolumny)
        {
            if (!(Lista.MainView is DevExpress.XtraGrid.Views.Grid.GridView widok)) return;
            foreach (var nazwa in Kolumny)
            {
                var kolumna = widok.Columns[nazwa];
                if (kolumna == null) continue;
                bool pusta = true;
                for (int i = 0; i < widok.RowCount && pusta; i++)
                {
                    var wartosc = widok.GetRowCellValue(i, kolumna);
                    pusta = wartosc == null || wartosc is DBNull || string.IsNullOrWhiteSpace(wartosc.ToString());
                }
                if (pusta) kolumna.Visible = false;
            }
        }
    }

    /// <summary>The kind of a notice: it sets the notice's icon.</summary>
    public enum VisualEffectTypes
    {
        Information,
        Success,
        Warning,
        Error,
    }

    /// <summary>
    /// The program's message box: the title comes before the text.
    /// </summary>
    public static class aXtraMessageBox
    {
        public static DialogResult Show(IWin32Window Wlasciciel, string Tytul, string Tresc, MessageBoxButtons Przyciski, MessageBoxIcon Ikona)
            => XtraMessageBox.Show(Wlasciciel, Tresc, Tytul, Przyciski, Ikona);
    }

    /// <summary>
    /// The wait window shown over a window while it works: one at a time.
    /// </summary>
    public static class Thread_Okno
    {
        static Form okno;

        /// <summary>Shows "Proszę czekać" centred over the window (a second call only moves it).</summary>
        public static void dsPokaz(Form Wlasciciel)
        {
            if (okno == null || okno.IsDisposed)
            {
                okno = new Form
                {
                    FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true,
                    StartPosition = FormStartPosition.Manual, Size = new System.Drawing.Size(240, 60), Name = "Thread_Okno",
                };
                okno.Controls.Add(new Label { Text = "Proszę czekać ...", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            }
            if (Wlasciciel != null)
                okno.Location = new System.Drawing.Point(Wlasciciel.Left + (Wlasciciel.Width - okno.Width) / 2, Wlasciciel.Top + (Wlasciciel.Height - okno.Height) / 2);
            okno.Show();
            okno.Refresh();
        }

        /// <summary>Closes the wait window, if one is shown.</summary>
        public static void dsSchowaj()
        {
            if (okno != null && !okno.IsDisposed) okno.Close();
            okno = null;
        }

        public static bool Widoczne => okno != null && !okno.IsDisposed && okno.Visible;
    }
}
