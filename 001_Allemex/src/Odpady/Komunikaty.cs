using System.IO;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Messages and addresses shown to the user by the dictionary windows.
    /// </summary>
    public static class Komunikaty
    {
        /// <summary>The folder of the program's help pages (Pomoc beside the program).</summary>
        public static string AdresHelpa => Path.Combine(Application.StartupPath, "Pomoc") + Path.DirectorySeparatorChar;
    }
}
