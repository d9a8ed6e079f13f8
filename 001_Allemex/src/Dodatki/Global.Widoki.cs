using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Allemex
{
    /// <summary>
    /// What the list windows keep between openings, each under the name the window gives: the
    /// layout of a grid, the values of its editors, its place on the screen and its sorting and
    /// grouping; and the shared jobs of the lists (print, preview, export, delete by id).
    /// Everything is written to files in Base.ProgramInfo.KatalogZUstawieniami.
    /// </summary>
    public static partial class Global
    {
        /// <summary>How the program was started: normally or for a service run (as a weighing station).</summary>
        public enum TypUruchomienia
        {
            Normalne = 0,
            Serwis = 1
        }

        /// <summary>A value a window hands to the next one it opens (kept across a dialog by its callers).</summary>
        public static object SchowekWartosci { get; set; }

        static string Plik(string Nazwa, string Rodzaj)
        {
            // A name may be a registry-style key ("Software\\..."): its separators become part of the file name too.
            foreach (char z in Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/' })) Nazwa = (Nazwa ?? "").Replace(z, '_');
            Directory.CreateDirectory(Base.ProgramInfo.KatalogZUstawieniami);
            return Path.Combine(Base.ProgramInfo.KatalogZUstawieniami, Nazwa + "." + Rodzaj);
        }

        static Dictionary<string, string> Czytaj(string Sciezka)
        {
            var wynik = new Dictionary<string, string>();
            if (!File.Exists(Sciezka)) return wynik;
            foreach (string linia in File.ReadAllLines(Sciezka))
            {
                int i = linia.IndexOf('=');
                if (i > 0) wynik[linia.Substring(0, i)] = linia.Substring(i + 1).Replace("\\n", "\n");
            }
            return wynik;
        }

        static void Zapisz(string Sciezka, Dictionary<string, string> Wartosci)
        {
            File.WriteAllLines(Sciezka, Wartosci.Select(p => p.Key + "=" + (p.Value ?? "").Replace("\r", "").Replace("\n", "\\n")));
        }

        /// <summary>Saves the grid's layout (columns, widths, order) under Nazwa.</summary>
        public static void ZapamietajStanWidoku(BaseView Widok, string Nazwa)
        {
            Widok?.SaveLayoutToXml(Plik(Nazwa, "widok.xml"));
        }

        /// <summary>Puts back the grid's layout saved under Nazwa; nothing when none was saved.</summary>
        public static void PrzywrocStanWidoku(BaseView Widok, string Nazwa)
        {
            string plik = Plik(Nazwa, "widok.xml");
            if (Widok != null && File.Exists(plik)) Widok.RestoreLayoutFromXml(plik);
        }

        static IEnumerable<BaseEdit> Edytory(Control Okno)
        {
            foreach (Control c in Okno.Controls)
            {
                if (c is BaseEdit e && !string.IsNullOrEmpty(e.Name)) yield return e;
                foreach (var w in Edytory(c)) yield return w;
            }
        }

        /// <summary>Saves the values of the window's named editors under Nazwa.</summary>
        public static void ZapamietajWartosci(Control Okno, string Nazwa)
        {
            if (Okno == null) return;
            var wartosci = new Dictionary<string, string>();
            foreach (BaseEdit e in Edytory(Okno))
                wartosci[e.Name] = Convert.ToString(e.EditValue, CultureInfo.InvariantCulture);
            Zapisz(Plik(Nazwa, "wartosci"), wartosci);
        }

        /// <summary>
        /// Puts back the values saved under Nazwa into the editors of the same names, each turned
        /// into the type the editor holds; a value that does not fit is skipped.
        /// </summary>
        public static void OdzyskajWartosci(Control Okno, string Nazwa)
        {
            if (Okno == null) return;
            var wartosci = Czytaj(Plik(Nazwa, "wartosci"));
            foreach (BaseEdit e in Edytory(Okno))
            {
                if (!wartosci.TryGetValue(e.Name, out string tekst)) continue;
                try
                {
                    Type typ = e.EditValue?.GetType();
                    e.EditValue = typ == null || typ == typeof(string) ? tekst : Convert.ChangeType(tekst, typ, CultureInfo.InvariantCulture);
                }
                catch (Exception) { }
            }
        }

        /// <summary>Saves where the window is and how big, under Nazwa.</summary>
        public static void ZapiszLokalizacje(Form Okno, string Nazwa)
        {
            if (Okno == null) return;
            Rectangle r = Okno.WindowState == FormWindowState.Normal ? Okno.Bounds : Okno.RestoreBounds;
            Zapisz(Plik(Nazwa, "okno"), new Dictionary<string, string>
            {
                ["X"] = r.X.ToString(CultureInfo.InvariantCulture),
                ["Y"] = r.Y.ToString(CultureInfo.InvariantCulture),
                ["Szerokosc"] = r.Width.ToString(CultureInfo.InvariantCulture),
                ["Wysokosc"] = r.Height.ToString(CultureInfo.InvariantCulture),
                ["Stan"] = Okno.WindowState == FormWindowState.Maximized ? "Maximized" : "Normal"
            });
        }

        /// <summary>Puts the window back where it was saved under Nazwa, if that place is on a screen.</summary>
        public static void PrzywrocLokalizacje(Form Okno, string Nazwa)
        {
            var w = Czytaj(Plik(Nazwa, "okno"));
            if (Okno == null || !w.ContainsKey("X")) return;
            try
            {
                var r = new Rectangle(int.Parse(w["X"], CultureInfo.InvariantCulture), int.Parse(w["Y"], CultureInfo.InvariantCulture),
                    int.Parse(w["Szerokosc"], CultureInfo.InvariantCulture), int.Parse(w["Wysokosc"], CultureInfo.InvariantCulture));
                if (Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(r)))
                {
                    Okno.StartPosition = FormStartPosition.Manual;
                    Okno.Bounds = r;
                }
                if (w.TryGetValue("Stan", out string stan) && stan == "Maximized") Okno.WindowState = FormWindowState.Maximized;
            }
            catch (FormatException) { }
        }

        /// <summary>
        /// Saves the view's sorting (the first sorted column, else Sortowanie) and grouping (the
        /// grouped columns, else Grupowanie, field names separated by commas) under Nazwa.
        /// </summary>
        public static void ZapiszUstawieniaWybranegoWidoku(GridView Widok, string Nazwa, string Sortowanie, string Grupowanie)
        {
            if (Widok == null) return;
            GridColumn sort = Widok.Columns.Cast<GridColumn>().FirstOrDefault(c => c.SortOrder != ColumnSortOrder.None);
            string grupy = string.Join(",", Widok.GroupedColumns.Select(c => c.FieldName));
            Zapisz(Plik(Nazwa, "ustawienia"), new Dictionary<string, string>
            {
                ["Sortowanie"] = sort?.FieldName ?? Sortowanie ?? "",
                ["Kierunek"] = sort?.SortOrder == ColumnSortOrder.Descending ? "Descending" : "Ascending",
                ["Grupowanie"] = sort == null && grupy == "" ? Grupowanie ?? "" : grupy
            });
        }

        /// <summary>
        /// Sorts and groups the view as saved under Nazwa, or when nothing was saved, by
        /// Sortowanie (ascending) and Grupowanie (field names separated by commas).
        /// </summary>
        public static void PrzywrocUstawieniaWybranegoWidoku(GridView Widok, string Nazwa, string Sortowanie, string Grupowanie)
        {
            if (Widok == null) return;
            var w = Czytaj(Plik(Nazwa, "ustawienia"));
            string sort = w.TryGetValue("Sortowanie", out string s) ? s : Sortowanie;
            string grupy = w.TryGetValue("Grupowanie", out string g) ? g : Grupowanie;
            GridColumn kolumna = string.IsNullOrEmpty(sort) ? null : Widok.Columns.ColumnByFieldName(sort);
            if (kolumna != null)
            {
                Widok.ClearSorting();
                kolumna.SortOrder = w.TryGetValue("Kierunek", out string k) && k == "Descending" ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            }
            Widok.ClearGrouping();
            int i = 0;
            foreach (string pole in (grupy ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                GridColumn c = Widok.Columns.ColumnByFieldName(pole.Trim());
                if (c != null) c.GroupIndex = i++;
            }
        }

        /// <summary>
        /// Where to export the grid: the file the user picks, starting from Nazwa in the documents
        /// folder; when the user cancels, a file in the temporary folder that nobody is shown.
        /// </summary>
        public static string Eksport(BaseView Widok, string Nazwa)
        {
            using (var okno = new SaveFileDialog { FileName = Nazwa, InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Filter = "Excel (*.xlsx;*.xls)|*.xlsx;*.xls|PDF (*.pdf)|*.pdf|Wszystkie pliki|*.*" })
            {
                if (okno.ShowDialog() == DialogResult.OK) return okno.FileName;
            }
            return Path.Combine(Path.GetTempPath(), Nazwa);
        }

        /// <summary>Prints the grid.</summary>
        public static void Drukuj(GridControl Lista) => Lista?.Print();

        /// <summary>Shows the grid's print preview.</summary>
        public static void PodgladWydruku(GridControl Lista) => Lista?.ShowPrintPreview();

        /// <summary>The object of the collection whose key is Id (null when there is none).</summary>
        public static object PobierzObiektXPZId(DevExpress.Xpo.XPCollection Dane, int Id)
        {
            return Dane?.Lookup(Id);
        }
    }
}
