using System.IO;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// The packaging and equipment module's settings: its parameters (section "Opakowania" of the
    /// program's settings file) and the folder its reports are exported to.
    /// </summary>
    public static partial class Opakowania
    {
        /// <summary>A parameter of the module; empty when the settings file does not set it.</summary>
        public static string ParametrWartosc(string Nazwa)
        {
            return Program.plikIni.ReadValue("Opakowania", Nazwa) ?? "";
        }

        /// <summary>
        /// The folder the reports are exported to, ending with a separator: the module's
        /// KATALOG_RAPORTOW parameter, else Raporty beside the program; made when missing, null
        /// when it can't be made.
        /// </summary>
        public static string KatalogRaportow
        {
            get
            {
                string katalog = ParametrWartosc("KATALOG_RAPORTOW");
                if (katalog == "") katalog = Path.Combine(Application.StartupPath, "Raporty");
                try { Directory.CreateDirectory(katalog); }
                catch (IOException) { return null; }
                catch (System.UnauthorizedAccessException) { return null; }
                return katalog.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            }
        }
    }
}
