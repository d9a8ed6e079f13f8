using System;
using System.IO;

namespace Allemex.Odpady
{
    /// <summary>
    /// Where the program keeps its local settings (window layouts and the like).
    /// </summary>
    public static class DostawcyManager
    {
        public static DostawcaParametrow Dostawca { get; } = new DostawcaParametrow();
    }

    /// <summary>
    /// Local parameters of this computer: each one a file of the program's folder under the
    /// user's local application data.
    /// </summary>
    public class DostawcaParametrow
    {
        /// <summary>
        /// The file of the local parameter of that name (for example a saved grid layout); the
        /// key, when given, names a subfolder. The file may not exist yet.
        /// </summary>
        public string Parametr_Odczytaj_RegLokalny(object klucz, string nazwa)
        {
            string katalog = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Allemex");
            if (klucz != null) katalog = Path.Combine(katalog, klucz.ToString());
            return Path.Combine(katalog, nazwa);
        }
    }
}
