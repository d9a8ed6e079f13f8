using System;

namespace Allemex.Images
{
    /// <summary>
    /// A listing photo as the program keeps it: the file name in its folder. The photos are sent
    /// to the seller's picture server (FTP), and a listing shows them from there: UrlAukcji is that
    /// address, built on the server address of the appSettings key "Allegro_AdresZdjec" (empty when
    /// no address is set, then the listing shows the bare file path).
    /// </summary>
    public class AllemexObraz
    {
        public static string AdresZdjec = System.Configuration.ConfigurationManager.AppSettings["Allegro_AdresZdjec"];

        public AllemexObraz(string Folder, string Nazwa)
        {
            this.Folder = Folder ?? "";
            this.Nazwa = Nazwa ?? "";
        }

        public string Folder { get; private set; }
        public string Nazwa { get; private set; }

        /// <summary>The photo's address for the listing: server address, folder and file name.</summary>
        public string UrlAukcji
        {
            get
            {
                string sciezka = (Folder.Length > 0 ? Folder.Replace('\\', '/').Trim('/') + "/" : "") + Nazwa;
                if (string.IsNullOrEmpty(AdresZdjec)) return sciezka;
                return AdresZdjec.TrimEnd('/') + "/" + sciezka;
            }
        }
    }
}
