using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;

namespace Allemex.Raporty
{
    /// <summary>
    /// What the SQL reports read through: the program's open SQL connection and the parameters
    /// remembered on this workstation (such as the folder last chosen for an export).
    /// </summary>
    public static class Komendy
    {
        /// <summary>The connection the program opened to its database.</summary>
        public static SqlConnection polaczenieSQL
        {
            get { return Allemex.Dodatki.BazaDanychPolaczenie.PolaczenieSQL; }
        }

        /// <summary>The file holding this workstation's parameters, one "name=value" a line.</summary>
        public static string PlikParametrow = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Allemex", "Parametry.txt");

        /// <summary>The value stored under the name, or the default when none is stored.</summary>
        public static string WczytajParametr(string nazwa, string domyslna)
        {
            if (!File.Exists(PlikParametrow)) return domyslna;
            foreach (string wiersz in File.ReadAllLines(PlikParametrow))
            {
                int i = wiersz.IndexOf('=');
                if (i > 0 && wiersz.Substring(0, i) == nazwa) return wiersz.Substring(i + 1);
            }
            return domyslna;
        }
    }
}
