using System;
using System.IO;

namespace Norribex.Liczygrosz.Klasy
{
    /// <summary>
    /// The user's own settings the dictionary lists read on opening: the skin and its colour
    /// palette, and the folder the user's saved column layouts live in.
    /// </summary>
    public static class WLAS
    {
        public static string Skorka { get; set; } = "Office 2019 Colorful";

        public static string KolorSkorki { get; set; } = "Default";

        /// <summary>The user's application-data folder of the program.</summary>
        public static string FolderUzytkownika
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Allemex"); }
        }
    }
}
