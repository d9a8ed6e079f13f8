using System;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Raporty
{
    /// <summary>
    /// How a report list looks between sessions: its layout kept in a file per window and list in
    /// the user's application data, and the basic settings every report list starts from.
    /// </summary>
    public static class Super
    {
        /// <summary>The file the list's layout is kept in (window name and list name).</summary>
        public static string PlikUstawien(GridView widok)
        {
            string okno = widok.GridControl?.FindForm()?.Name ?? "";
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Allemex", "Widoki", okno + "." + widok.Name + ".xml");
        }

        public static void ZapiszUstawieniaWidokuListy_GridView(GridView widok)
        {
            string plik = PlikUstawien(widok);
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            widok.SaveLayoutToXml(plik);
        }

        /// <summary>Brings back the layout kept for the list; a list never saved keeps its own.</summary>
        public static void PrzywrocUstawieniaWidokuListy_GridView(GridView widok)
        {
            string plik = PlikUstawien(widok);
            if (File.Exists(plik)) widok.RestoreLayoutFromXml(plik);
        }

        /// <summary>A report list is read-only, shows its footer sums and has no group panel.</summary>
        public static void PodstawowaKonfiguracjaWidokuListy_GridView(GridView widok)
        {
            widok.OptionsBehavior.Editable = false;
            widok.OptionsView.ShowFooter = true;
            widok.OptionsView.ShowGroupPanel = false;
        }
    }
}
