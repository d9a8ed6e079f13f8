using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;

namespace Allemex.Oplaty
{
    /// <summary>
    /// Dialogs the fee lists share: reading a text file line by line into records, and printing a
    /// list.
    /// </summary>
    public static class AllemexDialogi
    {
        /// <summary>
        /// Asks for a text file and hands each of its lines to Wczytaj; the records the lines
        /// created in the session are then committed (a unit of work) or saved. Nothing happens
        /// when the user cancels.
        /// </summary>
        public static void ImportujZPlikuTekstowego(Session Sesja, Action<string> Wczytaj)
        {
            using (OpenFileDialog Okno = new OpenFileDialog())
            {
                Okno.Filter = "Pliki tekstowe (*.txt;*.csv)|*.txt;*.csv|Wszystkie pliki (*.*)|*.*";
                if (Okno.ShowDialog() != DialogResult.OK)
                    return;
                ImportujZPlikuTekstowego(Sesja, Okno.FileName, Wczytaj);
            }
        }

        /// <summary>Reads the given file (Windows-1250, the encoding of the card operators' exports).</summary>
        public static void ImportujZPlikuTekstowego(Session Sesja, string Plik, Action<string> Wczytaj)
        {
            foreach (string linia in File.ReadAllLines(Plik, Encoding.GetEncoding(1250)))
                Wczytaj(linia);
            if (Sesja is UnitOfWork uow)
                uow.CommitChanges();
        }

        /// <summary>Prints (or previews) the list as shown, with its title, footer and stamp.</summary>
        public static void DrukujLista(GridControl Lista, bool Podglad, string Tytul, string Stopka, string Pieczatka)
        {
            Allemex.Wydruki.Drukowanie.DrukujListe2(Podglad, Lista, Tytul, Stopka, Pieczatka);
        }
    }

    /// <summary>Month bounds the fee lists filter their periods by.</summary>
    public static class DataRozszerzenia
    {
        /// <summary>Midnight of the month's first day.</summary>
        public static DateTime ZnajdzPierwszyDzienMiesiaca(this DateTime Data)
        {
            return new DateTime(Data.Year, Data.Month, 1);
        }

        /// <summary>The last moment of the month's last day.</summary>
        public static DateTime ZnajdzOstatniDzienMiesiaca(this DateTime Data)
        {
            return new DateTime(Data.Year, Data.Month, 1).AddMonths(1).AddTicks(-1);
        }
    }
}
