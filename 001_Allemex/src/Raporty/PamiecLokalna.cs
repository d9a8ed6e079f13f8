using System;
using System.IO;
using System.Xml.Serialization;

namespace Allemex.Raporty
{
    /// <summary>
    /// Values a window keeps for its next opening (a report's dates), a file per name in the user's
    /// application data.
    /// </summary>
    public static class PamiecLokalna
    {
        static string Plik(string Nazwa)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Allemex", "PamiecLokalna", Nazwa + ".xml");
        }

        /// <summary>The value kept under the name; the type's default when none was kept.</summary>
        public static T Wczytaj<T>(string Nazwa)
        {
            string plik = Plik(Nazwa);
            if (!File.Exists(plik))
                return default(T);
            using (var strumien = File.OpenRead(plik))
                return (T)new XmlSerializer(typeof(T)).Deserialize(strumien);
        }

        public static void Zapisz<T>(string Nazwa, T Wartosc)
        {
            string plik = Plik(Nazwa);
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            using (var strumien = File.Create(plik))
                new XmlSerializer(typeof(T)).Serialize(strumien, Wartosc);
        }
    }
}
