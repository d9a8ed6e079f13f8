using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The user's own settings of the dismantling windows, kept in a file of the user's profile:
    /// the vehicle catalogue's layout (minor version 0 = short, 1 = full) and the parts catalogue
    /// window's state and size. Przechowalnia reads the file into Instancja, ZapiszDoPliku writes
    /// Instancja back.
    /// </summary>
    public class Uzytkownik_Nastawy
    {
        public static Uzytkownik_Nastawy Instancja { get; set; } = new Uzytkownik_Nastawy().PrzywrocDomyslne();

        /// <summary>The settings file; per user.</summary>
        public static string Plik { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Allemex", "Uzytkownik_Nastawy.json");

        public Version KatalogPojazdow_Okno { get; set; }
        public FormWindowState Form1 { get; set; }
        public int Form1_W { get; set; }
        public int Form1_H { get; set; }
        public DodrukaKatalogiCzesci_Etykiety DodrukaKatalogiCzesci_Etykiety { get; set; }

        public Uzytkownik_Nastawy PrzywrocDomyslne()
        {
            KatalogPojazdow_Okno = new Version(1, 0);
            Form1 = FormWindowState.Normal;
            Form1_W = 800;
            Form1_H = 600;
            DodrukaKatalogiCzesci_Etykiety = new DodrukaKatalogiCzesci_Etykiety();
            return this;
        }

        /// <summary>Reads the file into Instancja; a missing or unreadable file keeps the defaults.</summary>
        public static void Przechowalnia()
        {
            try
            {
                if (File.Exists(Plik))
                    Instancja = JsonConvert.DeserializeObject<Uzytkownik_Nastawy>(File.ReadAllText(Plik)) ?? new Uzytkownik_Nastawy().PrzywrocDomyslne();
            }
            catch (Exception Blad) { Allemex.Dodatki.Log_.Zapisz(Blad); Instancja = new Uzytkownik_Nastawy().PrzywrocDomyslne(); }
            if (Instancja.KatalogPojazdow_Okno == null) Instancja.KatalogPojazdow_Okno = new Version(1, 0);
            if (Instancja.DodrukaKatalogiCzesci_Etykiety == null) Instancja.DodrukaKatalogiCzesci_Etykiety = new DodrukaKatalogiCzesci_Etykiety();
        }

        public static void ZapiszDoPliku()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Plik));
            File.WriteAllText(Plik, JsonConvert.SerializeObject(Instancja, Formatting.Indented));
        }
    }
}
