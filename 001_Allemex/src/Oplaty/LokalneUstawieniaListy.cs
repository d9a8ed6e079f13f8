using System;
using System.IO;
using DevExpress.XtraGrid.Views.Base;

namespace Allemex.Uniwersalne
{
    /// <summary>
    /// A list's column layout kept on this computer, one file per window name in the user's
    /// application-data folder: saved on closing, read on opening, removed to get the defaults
    /// back.
    /// </summary>
    public static class LokalneUstawieniaListy
    {
        public static string Plik(string NazwaOkna)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Allemex", "Widoki", NazwaOkna + ".xml");
        }

        public static void Zapisz(BaseView Widok, string NazwaOkna)
        {
            string plik = Plik(NazwaOkna);
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            Widok.SaveLayoutToXml(plik);
        }

        public static void Odczytaj(BaseView Widok, string NazwaOkna)
        {
            string plik = Plik(NazwaOkna);
            if (File.Exists(plik))
                Widok.RestoreLayoutFromXml(plik);
        }

        /// <summary>Drops the saved layout, so the list opens next time with its default one.</summary>
        public static void PrzywrocUstawienia(BaseView Widok, string NazwaOkna)
        {
            string plik = Plik(NazwaOkna);
            if (File.Exists(plik))
                File.Delete(plik);
        }
    }
}
