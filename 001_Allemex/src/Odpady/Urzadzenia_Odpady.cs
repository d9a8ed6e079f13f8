using System.IO;
using System.Windows.Forms;

namespace Allemex.Urzadzenia
{
    /// <summary>
    /// The waste devices' data: the equipment receipts database (an Access file) the receipt
    /// reports read, in its folder beside the program.
    /// </summary>
    public static class Odpady
    {
        public const string BazaSprzetu = "Sprzet.accdb";
        public const string OdpadySprzetu = "OdpadySprzetu";

        /// <summary>The full path of a device database in its folder beside the program.</summary>
        public static string Pobierz_Sciezke_Do_Bazy_Danych(string Baza, string Katalog)
        {
            return Path.Combine(Application.StartupPath, Katalog, Baza);
        }
    }
}
