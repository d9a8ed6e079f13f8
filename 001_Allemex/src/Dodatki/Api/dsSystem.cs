using System;
using System.IO;

namespace Allemex.Api
{
    /// <summary>
    /// The workstation the program runs on: its number and the program's folders.
    /// </summary>
    public static class dsSystem
    {
        /// <summary>
        /// The workstation's number; the computer's name until the program sets another.
        /// </summary>
        public static string NumerStanowiska { get; set; } = Environment.MachineName;

        /// <summary>
        /// The kind of device the program works on (an EnumUrzadzenie value; 0 until set).
        /// </summary>
        public static int UrzadzeniePracy { get; set; }

        /// <summary>
        /// A program setting of that name from the named settings (KonfiguracjaUstawien); false
        /// when it is not set.
        /// </summary>
        public static bool wez_wartosc_ustawienia_programu(string Nazwa, out string Wartosc)
        {
            Wartosc = Allemex.Dodatki._YesWare.GetValue<string>(Nazwa, null);
            return !string.IsNullOrEmpty(Wartosc);
        }

        /// <summary>
        /// The folder the program's shared files live in (the program's folder until set).
        /// </summary>
        public static string FolderSieciowy { get; set; } = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// The path of a sub-folder of the shared folder, given as "\\log\\..."; the separators
        /// become the system's.
        /// </summary>
        public static string WezSciezkeSieciowa(string Podkatalog)
        {
            string sciezka = (Podkatalog ?? "").Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
            string wynik = Path.Combine(FolderSieciowy, sciezka);
            // A trailing separator asked for stays.
            return Podkatalog != null && (Podkatalog.EndsWith("\\") || Podkatalog.EndsWith("/")) && !wynik.EndsWith(Path.DirectorySeparatorChar.ToString()) ? wynik + Path.DirectorySeparatorChar : wynik;
        }

        /// <summary>
        /// The path of a file in a sub-folder of the shared folder.
        /// </summary>
        public static string WezSciezkeSieciowa(string Podkatalog, string Plik) => Path.Combine(WezSciezkeSieciowa(Podkatalog), Plik);
    }
}
