namespace Allemex
{
    public static partial class Program
    {
        /// <summary>The dismantling station's settings the part windows read.</summary>
        public static DemontazPojazdow.KonfiguracjaDemontazu Konfiguracja { get; } = new DemontazPojazdow.KonfiguracjaDemontazu();
    }
}

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Settings of part definitions: internal numbering (on/off and its prefix), the sales category
    /// the two sales variants file parts under, and the VAT rate (percent) between net and gross prices.
    /// </summary>
    public class KonfiguracjaDemontazu
    {
        public bool Producent_SposobGeneracjiNumerówWewnętrznychNumerów { get; set; }
        public string Producent_NumerWewnętrznyPrzedrostek { get; set; } = "";
        public bool ChlpTest { get; set; }
        public bool ChlpBIS { get; set; }
        public string SprzedazPrzedmiotu_Kategoria { get; set; } = "";
        public decimal VatStawka { get; set; } = 23m;

        /// <summary>Folder the list's exports (XLS, DOC, PDF, CSV) are written to.</summary>
        public string Katalog_EksportSprzedazy { get; set; } = System.IO.Path.GetTempPath();

        /// <summary>Start of the export file names; the date and time of the export follow it.</summary>
        public string Plik_EksportSprzedazy { get; set; } = "EksportSprzedazy";

        /// <summary>The view the invoice list opens in.</summary>
        public string DomyslnyWidokListyDokumentow { get; set; } = "";

        /// <summary>Writes these settings to the program's settings file.</summary>
        public void Zapisz()
        {
            Program.plikIni.WriteValue("DemontazPojazdow", "Katalog_EksportSprzedazy", Katalog_EksportSprzedazy);
            Program.plikIni.WriteValue("DemontazPojazdow", "Plik_EksportSprzedazy", Plik_EksportSprzedazy);
            Program.plikIni.WriteValue("DemontazPojazdow", "DomyslnyWidokListyDokumentow", DomyslnyWidokListyDokumentow);
        }
    }
}
