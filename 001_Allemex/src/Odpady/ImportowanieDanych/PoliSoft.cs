using System;
using System.IO;
using Newtonsoft.Json;

namespace Allemex.Odpady.ImportowanieDanych
{
    /// <summary>
    /// Keeps objects in files of one folder (for example the column templates of the spreadsheet
    /// import): Zapisz writes an object as JSON under a file name, Wczytaj reads it back.
    /// </summary>
    public class PoliSoft
    {
        readonly string Katalog;

        public PoliSoft(string Katalog)
        {
            this.Katalog = Katalog;
        }

        /// <summary>Writes the object to the file, creating the folder when it is missing.</summary>
        public void Zapisz(string Plik, object Dane)
        {
            Directory.CreateDirectory(Katalog);
            File.WriteAllText(Path.Combine(Katalog, Plik), JsonConvert.SerializeObject(Dane, Formatting.Indented));
        }

        /// <summary>The object stored in the file; the type's default when there is no such file.</summary>
        public T Wczytaj<T>(string Plik)
        {
            string sciezka = Path.Combine(Katalog, Plik);
            if (!File.Exists(sciezka))
                return default(T);
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(sciezka));
        }
    }

    /// <summary>The folders the import windows keep their files in.</summary>
    public static class x
    {
        /// <summary>The folder of the spreadsheet import's column templates, in the user's application data.</summary>
        public static string Lokalizacja_KPO_Import_MSExcel
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Allemex", "KPO_Import_MSExcel"); }
        }
    }
}
