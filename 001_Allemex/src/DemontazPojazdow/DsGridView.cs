using System;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.DemontazPojazdow
{
    /// <summary>Helpers of the list windows' grids: choosing a row, highlighting the editor, keeping the layout.</summary>
    public static class DsGridView
    {
        /// <summary>Focuses and selects the row that shows the given object; nothing happens when no row does.</summary>
        public static void WybierzWiersz(GridView Widok, object Obiekt)
        {
            if (Widok == null || Obiekt == null) return;
            for (int i = 0; i < Widok.RowCount; i++)
            {
                if (Equals(Widok.GetRow(i), Obiekt))
                {
                    Widok.ClearSelection();
                    Widok.FocusedRowHandle = i;
                    Widok.SelectRow(i);
                    return;
                }
            }
        }

        /// <summary>ShownEditor handler: the shown editor's text is selected, so typing replaces it.</summary>
        public static void WlaczWyroznienie(object sender, EventArgs e)
        {
            (((GridView)sender).ActiveEditor as TextEdit)?.SelectAll();
        }

        /// <summary>The file a window's grid layout is kept in: per user, named after the form and the view.</summary>
        public static string PlikUstawien(GridView Widok)
        {
            string okno = Widok.GridControl?.FindForm()?.Name ?? "";
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Allemex", "Siatki", okno + "." + Widok.Name + ".xml");
        }

        /// <summary>Saves the grid's layout when its window closes.</summary>
        public static void FormClosing_ZapiszUstawieniaSiatki(this GridView Widok)
        {
            string plik = PlikUstawien(Widok);
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            Widok.SaveLayoutToXml(plik);
        }
    }
}
