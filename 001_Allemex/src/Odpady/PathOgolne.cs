using System.IO;

namespace Allemex.Odpady
{
    /// <summary>The general places of the program's files: its working files (layouts of lists) and the temporary folder.</summary>
    public static class PathOgolne
    {
        /// <summary>A file of the program's working files folder ("Pliki" beside the program).</summary>
        public static string Pliki(string Nazwa) => Path.Combine(Program.SciezkaStartowa, "Pliki", Nazwa);

        /// <summary>A file in the system's temporary folder.</summary>
        public static string Temp(string Nazwa) => Path.Combine(Path.GetTempPath(), Nazwa);
    }
}
